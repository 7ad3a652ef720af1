/*
 * Runs cloning and logger transfers against the Radio helper class, which starts an external
 * Python process on a link of its own and points the COM Port setting at it. Each test builds the
 * radio's image, usually from the factory file with image(), runs a form or button that talks to
 * the port, and then checks the bytes or log file the process holds afterwards. The program helper
 * wraps FormProgramToRadio so any boxes get OK and their texts come back. The MainFrame created
 * for each test serves the tests that go through its pages.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ID = PELDAVIA.DataManager.DataManagerID;

namespace PELDAVIA.Tests
{
    /// <summary>
    /// Cloning to and from the radio stand-in, and the GPS logger it holds.
    /// </summary>
    public class SerialTests : IDisposable
    {
        private readonly MainFrame _frame = Ui.Start();

        public void Dispose()
        {
            Ui.Close(_frame);
        }

        /// <summary>
        /// Starts from the factory image and writes the model as two big-endian bytes at offsets
        /// 128 and 8190; for example 0x1602 becomes 0x16, 0x02. The optional change runs last, so
        /// it can add entries or settings on top.
        /// </summary>
        private static byte[] image(int model, Action<DataManager> change = null)
        {
            var dm = new DataManager();
            dm.SetMemory(0, Ui.FactoryImage());
            dm.SetMemory(128, new[] { (byte)(model >> 8), (byte)model });
            dm.SetMemory(8190, new[] { (byte)(model >> 8), (byte)model });
            change?.Invoke(dm);
            return dm.BinaryData;
        }

        /// <summary>
        /// Init(false, false) has to succeed before the dialog runs. ShowDialog runs inside Answer,
        /// so every box it raises gets OK and its text is returned in order through texts.
        /// </summary>
        private static DialogResult program(out string[] texts)
        {
            var form = new FormProgramToRadio();
            Assert.True(form.Init(false, false));
            DialogResult result = DialogResult.None;
            texts = Ui.Answer(DialogResult.OK, () => result = form.ShowDialog()).ToArray();
            form.Dispose();
            return result;
        }

        [Fact]
        public void ProgramToRadioWritesEveryWriteArea()
        {
            DataManager dm = YCE16Utility.GetDataManager();
            dm.SetData(ID.Dimmer, 5);
            dm.SetMemoryBookData(MainFrameTests.Entry(3, 2, 9, "119250", "APP"));
            using (var radio = new Radio(Ui.FactoryImage()))
            {
                string[] texts;
                Assert.Equal(DialogResult.OK, program(out texts));
                Assert.Empty(texts);
                byte[] written = radio.Image;
                // Only the ranges listed in WriteAreaTable are compared; bytes outside them are
                // not checked.
                foreach (var area in YCE16Utility.WriteAreaTable)
                {
                    Assert.Equal(dm.BinaryData.Skip(area.Position).Take(area.Size), written.Skip(area.Position).Take(area.Size));
                }
            }
        }

        [Fact]
        public void ARadioOfAnotherModelIsNotWritten()
        {
            // This radio reports the model 0x1602 at both model offsets, unlike the 0x1601 that
            // the program's data carries.
            byte[] other = image(0x1602);
            using (var radio = new Radio(other))
            {
                YCE16Utility.GetDataManager().SetData(ID.Dimmer, 5);
                string[] texts;
                Assert.Equal(DialogResult.Abort, program(out texts));
                Assert.Equal(new[] { YCE16Resources.Dialog01_17 }, texts);
                // The abort leaves the radio's image equal to what it started with, byte for byte.
                Assert.Equal(other, radio.Image);
            }
        }

        [Fact]
        public void ASilentRadioEndsInATimeout()
        {
            using (var radio = new Radio(Ui.FactoryImage()))
            {
                // Silence pauses the process with SIGSTOP, so the port opens but nothing answers.
                // The timeout box is formatted with SendCommand.Sync.
                radio.Silence();
                string[] texts;
                Assert.Equal(DialogResult.Abort, program(out texts));
                Assert.Equal(new[] { string.Format(YCE16Resources.Dialog00_12, SerialManager.SendCommand.Sync) }, texts);
            }
        }

        [Fact]
        public void ReadFromRadioGivesTheRadiosImage()
        {
            byte[] radioImage = image(0x1601, dm => dm.SetMemoryBookData(MainFrameTests.Entry(0, 4, 4, "132025", "ATIS")));
            using (var radio = new Radio(radioImage))
            {
                var form = new FormReadFromRadio();
                Assert.True(form.Init(false));
                Assert.Equal(DialogResult.OK, form.ShowDialog());
                // The form's DataManager holds exactly the radio's bytes, including the ATIS entry
                // added to the image.
                Assert.Equal(radioImage, form.GetDataManager().BinaryData);
                form.Dispose();
            }
        }

        [Fact]
        public void ResetWithACOMPortReadsMergesAndWritesBack()
        {
            byte[] radioImage = image(0x1601, dm =>
            {
                dm.SetMemoryBookData(MainFrameTests.Entry(0, 4, 4, "132025", "ATIS"));
                dm.SetData(ID.Dimmer, 5);
            });
            using (var radio = new Radio(radioImage))
            {
                var page = Ui.Page<FormGeneralSetup>(_frame);
                // With a COM port set, the reset shows two boxes and not the Dialog02_14 box of
                // the no-port case.
                var texts = Ui.Answer(DialogResult.Yes, () => Ui.Find<Button>(page, "buttonGeneralSetupMemoryReset").PerformClick());
                Assert.Equal(new[] { YCE16Resources.Dialog02_08, YCE16Resources.Dialog00_01 }, texts);
                byte[] mask = YCE16Resources.MemoryReset;
                byte[] factory = Ui.FactoryImage();
                // The radio ends with its own bytes, except that masked bytes are replaced by
                // factory bytes.
                Assert.Equal(radioImage.Select((b, i) => mask[i] != 0 ? factory[i] : b), radio.Image);
                // Dimmer 5 came only from the radio's image, so the reset also loads the merged
                // image into the program's data.
                Assert.Equal(5, YCE16Utility.GetDataManager().GetData(ID.Dimmer));
            }
        }

        [Fact]
        public void APortThatCannotBeOpenedIsReported()
        {
            // A path that cannot be opened makes each form's Init return false. LogErase.Start
            // reports the failure in one box.
            YCE16Utility.SetRegistoryData(YCE16Utility.RegistoryDataType.COMPort, "/nonexistent/tty");
            Assert.False(new FormProgramToRadio().Init());
            Assert.False(new FormReadFromRadio().Init(false));
            Assert.False(new FormLoggerDataTransfer().Init());
            Assert.Equal(new[] { YCE16Resources.Dialog01_14 }, Ui.Answer(DialogResult.OK, () => new LogErase(null).Start(_frame)));
            YCE16Utility.SetRegistoryData(YCE16Utility.RegistoryDataType.COMPort, string.Empty);
        }

        [Fact]
        public void LoggerEraseEmptiesTheRadiosLog()
        {
            // The log holds one sentence, so the empty file after the erase shows the erase took
            // effect.
            using (var radio = new Radio(Ui.FactoryImage(), "$GPGGA,123519,4807.038,N,01131.000,E,1,08,0.9,545.4,M,46.9,M,,\n"))
            {
                _frame.SetSelectedNode(1);
                var page = Ui.Page<FormGPSSetup>(_frame);
                var texts = Ui.Answer(DialogResult.Yes, () => Ui.Find<Button>(page, "buttonGPSSetupErase").PerformClick());
                Assert.Equal(new[] { YCE16Resources.Dialog02_01, YCE16Resources.Dialog00_01 }, texts);
                Assert.Equal(string.Empty, File.ReadAllText(radio.LogPath));
            }
        }

        /// <summary>
        /// Two sentences with no checksum, each ending in a bare newline, the second with southern
        /// latitude and western longitude.
        /// </summary>
        private const string LOG =
            "$GPRMC,123519,A,4807.038,N,01131.000,E,022.4,084.4,230394,003.1,W\n" +
            "$GPGGA,123520,3352.1234,S,15112.5678,W,1,08,0.9,545.4,M,46.9,M,,\n";

        /// <summary>
        /// The output file's extension is the only thing that differs between the NMEA and KML
        /// tests. End is called before Dispose, and the file is read and then deleted.
        /// </summary>
        private static string transfer(string fileName)
        {
            string path = Path.Combine(Path.GetTempPath(), fileName);
            using (var radio = new Radio(Ui.FactoryImage(), LOG))
            {
                var form = new FormLoggerDataTransfer();
                Assert.True(form.Init());
                form.OutputFilePath = path;
                Assert.Equal(DialogResult.OK, form.ShowDialog());
                form.End();
                form.Dispose();
            }
            string text = File.ReadAllText(path);
            File.Delete(path);
            return text;
        }

        [Fact]
        public void LoggerTransferToNMEAWritesTheSentences()
        {
            // The transfer appends a checksum after "*" to each sentence. Splitting on both CRLF
            // and LF accepts either line ending.
            Assert.Equal(new[]
            {
                "$GPRMC,123519,A,4807.038,N,01131.000,E,022.4,084.4,230394,003.1,W*6A",
                "$GPGGA,123520,3352.1234,S,15112.5678,W,1,08,0.9,545.4,M,46.9,M,,*49",
            }, transfer("log.nmea").Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries));
        }

        [Fact]
        public void LoggerTransferToKMLWritesTheTrackInDecimalDegrees()
        {
            var kml = System.Xml.Linq.XDocument.Parse(transfer("log.kml"));
            // KML coordinates are space-separated tuples of longitude, latitude and any further
            // values, so index 0 is longitude and index 1 is latitude.
            var coordinates = kml.Descendants().Single(e => e.Name.LocalName == "coordinates").Value.Split(' ')
                .Select(c => c.Split(',').Select(double.Parse).ToArray()).ToArray();
            Assert.Equal(2, coordinates.Length);
            // 01131.000 E is 11 degrees plus 31.000 / 60 = 11.516667, and 4807.038 N is 48 plus
            // 7.038 / 60 = 48.1173, checked to 5 decimals.
            Assert.Equal(11.516667, coordinates[0][0], 5);
            Assert.Equal(48.1173, coordinates[0][1], 5);
            // West and south become negative: 15112.5678 W gives -(151 + 12.5678 / 60) =
            // -151.209463, and 3352.1234 S gives -(33 + 52.1234 / 60) = -33.868723.
            Assert.Equal(-151.209463, coordinates[1][0], 5);
            Assert.Equal(-33.868723, coordinates[1][1], 5);
        }
    }
}

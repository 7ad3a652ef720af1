// Wire format of the serial link (the radio stand-in in stubs/radio/ speaks the same):
// - CharCode50h and CharCode30h are the single raw bytes 0x50 and 0x30. The radio ignores raw bytes outside frames.
// - A frame, both ways: `0x02, code, len, payload[len], sum` with sum = (code + len + every payload byte) & 0xFF.
// - PC codes: StartCP 0x10, Sync 0x11, FirmVer 0x12, CheckStatus 0x13, RepOK 0x14 (no payload);
//   ReadMemory 0x20 payload `addr hi, addr lo, size`; WriteMemory 0x21 payload `addr hi, addr lo, size, data[size]`.
// - Radio codes: Cmd00 0x00 (ack), CmdCEPWR 0x0E (write stored), CmdFirmVer 0x12 (payload ASCII version),
//   CmdNG 0x15 (refused), read data 0x20 payload `addr hi, addr lo, size, data[size]` (-> ReadReceived).
// - Replies: StartCP none; Sync Cmd00; FirmVer CmdFirmVer; CheckStatus Cmd00; RepOK none; ReadMemory the read data
//   (CmdNG if the range is outside 8192); WriteMemory Cmd00 then CmdCEPWR once the bytes are stored (CmdNG if out of range).
//   A frame whose sum is wrong is answered CmdNG.
// - NMEA: lines that start with '$' and end with CR LF, `$body*HH` (HH = XOR of the body's bytes, upper-case hex).
//   Log request `$PMTK622,1*29`: the radio answers `$PMTKLOX,0,<count>*HH`, then each stored sentence, then
//   `$PMTKLOX,2*HH`. Erase `$PMTK184,1*22`: the radio empties its log and answers `$PMTK001,184,3*3D`.

using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace PELDAVIA
{
    /// <summary>
    /// Serial link to the radio. Replies are read on a thread of this class's own, because Mono
    /// never raises SerialPort.DataReceived, and the events are raised on that thread.
    /// </summary>
    internal class SerialManager
    {
        internal enum SendCommand { CharCode50h, CharCode30h, StartCP, Sync, FirmVer, CheckStatus, RepOK, ReadMemory, WriteMemory }
        internal enum ReceiveResult { Cmd00, CmdCEPWR, CmdFirmVer, CmdNG }

        internal event Action<ReceiveResult> DataReceived;
        internal event Action<byte[], int, int> ReadReceived;   // data, position, size
        internal event Action<string> SentenceReceived;         // one NMEA sentence, without CR LF

        /// <summary>
        /// Codes of the commands on the wire: raw bytes for CharCode50h and CharCode30h, frame
        /// codes for the rest.
        /// </summary>
        private static readonly Dictionary<SendCommand, byte> _sendCodes = new Dictionary<SendCommand, byte>
        {
            { SendCommand.CharCode50h, 0x50 }, { SendCommand.CharCode30h, 0x30 },
            { SendCommand.StartCP, 0x10 }, { SendCommand.Sync, 0x11 }, { SendCommand.FirmVer, 0x12 },
            { SendCommand.CheckStatus, 0x13 }, { SendCommand.RepOK, 0x14 },
            { SendCommand.ReadMemory, 0x20 }, { SendCommand.WriteMemory, 0x21 },
        };

        private static readonly Dictionary<byte, ReceiveResult> _receiveCodes = new Dictionary<byte, ReceiveResult>
        {
            { 0x00, ReceiveResult.Cmd00 }, { 0x0E, ReceiveResult.CmdCEPWR },
            { 0x12, ReceiveResult.CmdFirmVer }, { 0x15, ReceiveResult.CmdNG },
        };

        private const byte STX = 0x02;
        private const byte READ_DATA = 0x20;

        /// <summary>
        /// Opens the port named by the COM Port setting and starts the reading thread. Returns
        /// false when the setting is empty or the port can't be opened.
        /// </summary>
        internal bool Start()
        {
            var portName = YCE16Utility.GetRegistoryData(YCE16Utility.RegistoryDataType.COMPort) as string;
            if (string.IsNullOrEmpty(portName))
            {
                return false;
            }

            try
            {
                _port = new SerialPort(portName, 9600, Parity.None, 8, StopBits.One);
                _port.ReadTimeout = 100;
                _port.Open();
                // Replies left unread by an earlier session must not answer this one's commands.
                _port.DiscardInBuffer();
            }
            catch
            {
                _port = null;
                return false;
            }

            _running = true;
            _thread = new Thread(readLoop);
            _thread.IsBackground = true;
            _thread.Start();
            return true;
        }

        /// <summary>
        /// Stops the reading thread and closes the port. It may be called more than once.
        /// </summary>
        internal void Close()
        {
            _running = false;
            if (_thread != null)
            {
                _thread.Join();
                _thread = null;
            }
            if (_port != null)
            {
                _port.Close();
                _port = null;
            }
        }

        /// <summary>
        /// Sends a command without payload: a raw byte for CharCode50h and CharCode30h, a frame
        /// otherwise.
        /// </summary>
        internal bool SendSerial(SendCommand command)
        {
            if (command == SendCommand.CharCode50h || command == SendCommand.CharCode30h)
            {
                return write(new byte[] { _sendCodes[command] });
            }
            return write(createFrame(command, new byte[0]));
        }

        /// <summary>
        /// Sends a command with an address and a size (ReadMemory).
        /// </summary>
        internal bool SendSerial(SendCommand command, int position, byte size)
        {
            return write(createFrame(command, new byte[] { (byte)(position >> 8), (byte)position, size }));
        }

        /// <summary>
        /// Sends a command with an address, a size and size bytes of data (WriteMemory).
        /// </summary>
        internal bool SendSerial(SendCommand command, int position, byte size, byte[] data)
        {
            var payload = new byte[3 + size];
            payload[0] = (byte)(position >> 8);
            payload[1] = (byte)position;
            payload[2] = size;
            Array.Copy(data, 0, payload, 3, size);
            return write(createFrame(command, payload));
        }

        /// <summary>
        /// Sends one NMEA sentence followed by CR LF.
        /// </summary>
        internal bool SendSentence(string sentence)
        {
            return write(Encoding.ASCII.GetBytes(sentence + "\r\n"));
        }

        private static byte[] createFrame(SendCommand command, byte[] payload)
        {
            var frame = new byte[payload.Length + 4];
            frame[0] = STX;
            frame[1] = _sendCodes[command];
            frame[2] = (byte)payload.Length;
            payload.CopyTo(frame, 3);
            var sum = 0;
            for (var i = 1; i < frame.Length - 1; i++)
            {
                sum += frame[i];
            }
            frame[frame.Length - 1] = (byte)sum;
            return frame;
        }

        private bool write(byte[] bytes)
        {
            if (_port == null || !_port.IsOpen)
            {
                return false;
            }

            try
            {
                _port.Write(bytes, 0, bytes.Length);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Reading thread: reads what has arrived and passes it byte by byte to the parser until
        /// Close, or until the port fails.
        /// </summary>
        private void readLoop()
        {
            var buffer = new byte[256];
            while (_running)
            {
                int count;
                try
                {
                    count = _port.Read(buffer, 0, buffer.Length);
                }
                catch (TimeoutException)
                {
                    continue;
                }
                catch
                {
                    break;
                }

                for (var i = 0; i < count; i++)
                {
                    parse(buffer[i]);
                }
            }
        }

        /// <summary>
        /// Collects a frame from STX or a sentence from '$'. Bytes outside both are skipped.
        /// </summary>
        private void parse(byte b)
        {
            if (_frame != null)
            {
                _frame.Add(b);
                // A frame is complete after STX, code, len, len payload bytes and the sum.
                if (_frame.Count >= 3 && _frame.Count == _frame[2] + 4)
                {
                    var frame = _frame.ToArray();
                    _frame = null;
                    receiveFrame(frame);
                }
            }
            else if (_sentence != null)
            {
                if (b == '\n')
                {
                    var sentence = _sentence.ToString().TrimEnd('\r');
                    _sentence = null;
                    SentenceReceived?.Invoke(sentence);
                }
                else
                {
                    _sentence.Append((char)b);
                }
            }
            else if (b == STX)
            {
                _frame = new List<byte> { b };
            }
            else if (b == '$')
            {
                _sentence = new StringBuilder("$");
            }
        }

        /// <summary>
        /// Raises the event for a whole frame. Frames with a wrong sum or an unknown code are
        /// dropped.
        /// </summary>
        private void receiveFrame(byte[] frame)
        {
            var sum = 0;
            for (var i = 1; i < frame.Length - 1; i++)
            {
                sum += frame[i];
            }
            if ((byte)sum != frame[frame.Length - 1])
            {
                return;
            }

            var code = frame[1];
            if (code == READ_DATA)
            {
                var size = frame[5];
                var data = new byte[size];
                Array.Copy(frame, 6, data, 0, size);
                ReadReceived?.Invoke(data, (frame[3] << 8) + frame[4], size);
            }
            else if (_receiveCodes.ContainsKey(code))
            {
                DataReceived?.Invoke(_receiveCodes[code]);
            }
        }

        #region Member variables
        private SerialPort _port;
        private Thread _thread;
        private volatile bool _running;
        /// <summary>
        /// The frame or the sentence being collected by the reading thread, null when none.
        /// </summary>
        private List<byte> _frame;
        private StringBuilder _sentence;
        #endregion
    }
}

#!/usr/bin/env python3
"""Stand-in for the handheld airband radio, written for this project's tests and manual runs.
It is not the radio's firmware: it only speaks the wire format written at the top of
src/SerialManager.cs, over a pseudo-terminal.

Usage: python3 stubs/radio/radio.py LINK IMAGE [LOG]
  LINK   path of a symlink to the pty's slave (set COM Port to it); replaced if it exists
  IMAGE  the radio's memory: a file of 8192 bytes; WriteMemory changes it
  LOG    the GPS logger: NMEA sentences, one a line ("*HH" is added when a line has none)
It prints "ready LINK" once the link is made, and runs until killed (then it removes LINK).
Mono's SerialPort opens the pty only under LD_PRELOAD=stubs/radio/ptyioctl.so.
"""
import os
import re
import select
import signal
import sys
import tty

SIZE = 8192
CMD00, CMDCEPWR, CMDFIRMVER, CMDNG, READDATA = 0x00, 0x0E, 0x12, 0x15, 0x20
STARTCP, SYNC, FIRMVER, CHECKSTATUS, REPOK, READMEMORY, WRITEMEMORY = 0x10, 0x11, 0x12, 0x13, 0x14, 0x20, 0x21
LOG_REQUEST, LOG_ERASE = "$PMTK622,1*29", "$PMTK184,1*22"


def frame(code, payload=b""):
    """0x02, code, len, payload, sum (code + len + payload) & 0xFF."""
    body = bytes([code, len(payload)]) + bytes(payload)
    return b"\x02" + body + bytes([sum(body) & 0xFF])


def nmea(body):
    """$body*HH CR LF, HH = XOR of the body's bytes."""
    check = 0
    for c in body.encode("ascii"):
        check ^= c
    return ("$%s*%02X\r\n" % (body, check)).encode("ascii")


def on_frame(data, image):
    """Yields the replies to one whole frame, in order (the image is stored between them)."""
    code, size, payload = data[1], data[2], data[3:-1]
    if sum(data[1:-1]) & 0xFF != data[-1]:
        yield frame(CMDNG)
    elif code in (STARTCP, REPOK):
        return
    elif code in (SYNC, CHECKSTATUS):
        yield frame(CMD00)
    elif code == FIRMVER:
        yield frame(CMDFIRMVER, b"1.00")
    elif code in (READMEMORY, WRITEMEMORY) and size >= 3:
        addr, n, rest = payload[0] << 8 | payload[1], payload[2], payload[3:]
        if addr + n > SIZE or (code == READMEMORY and rest) or (code == WRITEMEMORY and len(rest) != n):
            yield frame(CMDNG)
        elif code == READMEMORY:
            with open(image, "rb") as f:
                mem = f.read()
            yield frame(READDATA, payload[:3] + mem[addr:addr + n])
        else:
            yield frame(CMD00)
            with open(image, "rb") as f:
                mem = bytearray(f.read())
            mem[addr:addr + n] = rest
            with open(image, "wb") as f:
                f.write(mem)
            yield frame(CMDCEPWR)
    else:
        yield frame(CMDNG)


def on_sentence(line, log):
    """Yields the replies to one NMEA sentence (without CR LF); others get none."""
    if line == LOG_REQUEST:
        lines = []
        if log and os.path.exists(log):
            with open(log, encoding="ascii", errors="replace") as f:
                lines = [s.strip() for s in f if s.strip()]
        yield nmea("PMTKLOX,0,%d" % len(lines))
        for s in lines:
            body = s[1:] if s.startswith("$") else s
            yield ("$" + body + "\r\n").encode("ascii") if re.search(r"\*[0-9A-Fa-f]{2}$", body) else nmea(body)
        yield nmea("PMTKLOX,2")
    elif line == LOG_ERASE:
        if log:
            open(log, "w").close()
        yield nmea("PMTK001,184,3")


def serve(master, image, log):
    buf = bytearray()
    while True:
        if not select.select([master], [], [], 1.0)[0]:
            buf.clear()  # a frame or line left unfinished for a second is dropped
            continue
        buf += os.read(master, 4096)
        while buf:
            if buf[0] == 0x02:
                if len(buf) < 3 or len(buf) < 4 + buf[2]:
                    break
                n = 4 + buf[2]
                replies = on_frame(bytes(buf[:n]), image)
            elif buf[0] == ord("$"):
                n = buf.find(b"\n") + 1
                if n == 0:
                    break
                replies = on_sentence(buf[:n].decode("ascii", "replace").strip(), log)
            else:
                n, replies = 1, ()  # raw bytes outside frames (0x50, 0x30, ...) are ignored
            del buf[:n]
            for reply in replies:
                while reply:
                    reply = reply[os.write(master, reply):]


def main():
    if len(sys.argv) not in (3, 4):
        sys.exit("usage: radio.py LINK IMAGE [LOG]")
    link, image = sys.argv[1], sys.argv[2]
    log = sys.argv[3] if len(sys.argv) == 4 else None
    master, slave = os.openpty()
    tty.setraw(slave)  # no echo, no CR/LF translation, no XON/XOFF: bytes pass unchanged
    # The slave stays open here too, so the program can close and reopen the port
    # without the master seeing EIO or hang-ups in between.
    if os.path.lexists(link):
        os.remove(link)
    os.symlink(os.ttyname(slave), link)
    signal.signal(signal.SIGTERM, lambda *args: sys.exit(0))
    try:
        print("ready", link, flush=True)
        serve(master, image, log)
    except KeyboardInterrupt:
        pass
    finally:
        if os.path.islink(link):
            os.remove(link)


if __name__ == "__main__":
    main()

#!/usr/bin/env python3
"""Stand-in for the transceiver (a device, stubs/): a small radio on the far end of a socat pty
pair. It keeps a frequency and a mode and answers from them.

  radio.py elecraft K3|KX3 PTY   Elecraft text commands ending in ';', in either case:
                                 OM (K3 or KX3 options), FA and MD (ask or set), AI (auto-info:
                                 from AI1 on, a changed FA or MD is reported without asking).
  radio.py yaesu PTY             Yaesu five-byte frames, opcode last: 0x03 reads four BCD
                                 bytes (tens of hertz) and the mode byte, 0x01 sets the
                                 frequency, 0x07 sets the mode (0 LSB, 1 USB, 2 CW, ...).

Commands it doesn't know it ignores.
"""
import os
import sys

OPTIONS = {"K3": "OM APXS--------", "KX3": "OM A-F---------"}


def open_line(path):
    return os.open(path, os.O_RDWR | os.O_NOCTTY)


def elecraft(model, fd):
    freq, mode, ai = 14074000, 2, 0
    text = ""
    while True:
        text += os.read(fd, 256).decode("ascii", "replace")
        while ";" in text:
            cmd, text = text.split(";", 1)
            cmd = cmd.strip().upper()
            name, arg = cmd[:2], cmd[2:]
            reply = []
            if name == "OM" and arg == "":
                reply.append(OPTIONS[model])
            elif name == "AI":
                if arg == "":
                    reply.append("AI%d" % ai)
                elif arg.isdigit():
                    ai = int(arg)
            elif name == "FA":
                if arg.isdigit():
                    freq = int(arg)
                if arg == "" or ai >= 1:
                    reply.append("FA%011d" % freq)
            elif name == "MD":
                if arg.isdigit() and 1 <= int(arg) <= 9:
                    mode = int(arg)
                if arg == "" or ai >= 1:
                    reply.append("MD%d" % mode)
            if reply:
                os.write(fd, "".join(r + ";" for r in reply).encode("ascii"))


def bcd(n, digits):
    s = "%0*d" % (digits, n)
    return bytes(int(s[i]) << 4 | int(s[i + 1]) for i in range(0, digits, 2))


def yaesu(fd):
    tens, mode = 1407400, 1
    frame = b""
    while True:
        frame += os.read(fd, 5 - len(frame))
        if len(frame) < 5:
            continue
        op = frame[4]
        if op == 0x03:
            os.write(fd, bcd(tens, 8) + bytes([mode]))
        elif op == 0x01:
            tens = int("".join("%02x" % b for b in frame[:4]))
        elif op == 0x07:
            mode = frame[0]
        frame = b""


if __name__ == "__main__":
    if sys.argv[1] == "elecraft":
        elecraft(sys.argv[2], open_line(sys.argv[3]))
    else:
        yaesu(open_line(sys.argv[2]))

#!/usr/bin/env python3
"""driver_sim.py - stand-in for the servo motor driver on the serial port.

Stands in for: the servo driver (MC-200 family) that TalteVik talks to through
System.IO.Ports.SerialPort, and (with --abs-link) the ABS position receiver that the
ABSPOSReceiver window reads.  Python 3 standard library only.  It serves the driver
side of a pseudo-terminal whose slave is symlinked under a name Mono's
SerialPort.GetPortNames() lists (/dev/ttyUSB0 by default); Mono needs ptyfix.so
(LD_PRELOAD) to open a pty, see start.sh.

  python3 stubs/driver/driver_sim.py [--link /dev/ttyUSB0] [--version 3.02.00]
        [--absolute] [--control PORT] [--abs-link /dev/ttyUSB1]

Prints "READY <slave>" (plus the second slave with --abs-link) once serving; runs
until killed (SIGTERM/SIGINT remove the links).

Wire protocol (see /work/shared/notes/protocol.md): text lines ending in CR; every
command gets exactly one reply line "payload\\r" written in one write(), no echo.
  n          -> "NNN_value" (427 -> bare firmware number, e.g. "30200")
  n=v        -> "." ("?" for read-only status parameters); v is uint32 text
  $V $X $E $R $Espd $Ecur $Rcur $Edev $i $i<n>,<v> $O $F $C $r $S $Z
  $J<spd> + -, $J+<spd> $J-<spd> $j $Q $I<pos>,<spd> $A<pos>,<spd> $H
  $G+ $GGG+ $G* (realtime stream), 120=<v> (capture 1+mask / realtime 17+mask /
  pause 32 / stop 2 / upload 8), $T $t (auto-tune), $y (commutation offset),
  $#n=v / $#n (extended parameters), $Update (boot loader); anything else -> "?".
All answers are computed from the simulated state: parameters 0-999 (RAM and ROM),
servo, alarm bits and history, motion (a 10 ms ticker moves the command position
toward the target or at jog speed; the encoder follows with a 20 ms lag).
Speeds: jog/move speed is a percent of #62 (fw<3) or #106 (fw>=3) rpm.

Parameter defaults: the numeric "Default" column of the program's own parameter
tables (Parameter_Ctrl.Status.cs for fw 2.x, Parameter_Ctrl_V2.Status.cs for fw 3.x), plus the
"by product" values of motor MDS-2006 as the Model screen writes them (ModelList.cs,
MainForm.ModelAndParameters.cs model save) and driver model #17=10 (MC-200-7220):
  fw 3.x: #0=5 (2 with --absolute), #1=3 (MDS-2006 in the >=300 list), #4=0,
          #5=2500 (131072 abs), #6=10 poles, #7-13 motor constants, #17=10,
          #106/#108/#109=1500, #401-405 thermal, #407=1650, #410/#411=3625,
          #998/#999=198/199 (the fw 3.x markers a parameter file must carry)
  fw 2.x: #77=7 (MDS-2006 INC; 10 = MDS-2006 ABS), #38=23 (86 abs), #34/#35=0/2500
          (13/1072 abs), #37=10 poles, #50=30, #62=1500, #100-103 thermal x0.1
So CheckConnectContents shows "MDS-2006-2500E" / "-17B" and "MC-200-7220" (no
"unknown driver" box) and the Model screen finds the motor in ModelList.

Firmware update: after "$Update" the driver is in its boot loader: 'x'->'x',
't'->'t', then 0x06 (erase done) and 'C', then XMODEM-CRC (133-byte blocks, block
number and CRC-16/XMODEM checked -> ACK 0x06 / NAK 0x15), EOT -> 0x06 0x06.  A 0x86
byte at the start of a line means "reset in BOOT mode" (ISP, Single update): echo
0x86, 0x40, 0x54 (+0x4F), 0x10; frame 0x08.. -> 0x14, size frame 0x20.. -> 0x10,
loader+checksum -> 0x10 (frames whose byte sum is not 0 mod 256 get 0x15), then 'C'
and XMODEM-CRC as above, EOT -> one 0x06.
FIRMWARE NUMBER RULE: an image whose first 5 bytes are ASCII digits carries the
firmware number MMmmss in them (b"30205..." = 3.02.05, b"22100..." = 2.21).  After
EOT the driver restarts with that number: #427 and $V report it (3.x: "M.mm.ss",
2.x: "M.mm").  An image without 5 leading digits keeps the old number.

Control channel (--control PORT, 127.0.0.1, one reply line per request line):
  get <n> | set <n> <v> | pos | setpos <v> | alarm <n> [sub] (ALM n = bit n-1;
  0 clears) | din <n> <0|1> | log | last <k> (JSON list of received commands) |
  count (number of command lines received) |
  fw (firmware number, length and sha256 of the last image without the 0x1A pad) |
  version | mode (cmd/boot/isp) | nak <0|1> (1: the boot loader NAKs every block,
  as for a corrupted one) | tunetime <s> (how long $T runs, 1.5 s by default).
  'set' writes RAM; the computed status parameters
  (alarm, status word, #427, #428) always report the simulated state.
With --abs-link the second pty sends "P=<pos> T=<turns> S=<single-turn>\\r" every
200 ms (pos as the $E reply; only the latest line is kept while nobody reads).
"""
import argparse, collections, fcntl, hashlib, json, math, os, select, signal
import socketserver, struct, termios, threading, time, tty

V1_DEFAULTS = ("0:150 1:500 2:32 3:25 5:100 8:28672 10:150 11:500 12:32 13:15 15:100 "
               "18:28672 20:100 24:3 25:10 26:100 27:500 28:2500 29:4000 30:1 32:1 33:1 "
               "36:2 39:3300 42:1000 51:10 53:100 54:100 55:10 56:500 57:500 58:130 "
               "59:500 60:3 62:200 63:400 64:400 65:20 66:32767 67:65535 68:32768 "
               "73:1000 78:2 108:257 121:100 131:5 134:4 151:100 152:100 153:100")
V2_DEFAULTS = ("3:50 14:3300 18:50 103:100 104:500 105:200 107:20 110:1000 116:1 117:1 "
               "200:200 201:50000 202:400 203:3000 205:500000 225:200 226:50000 "
               "227:400 228:3000 230:500000 250:200 251:50000 252:400 253:3000 "
               "255:500000 300:1 301:3000 303:500 313:1000 314:100 315:500 317:4 "
               "319:12 400:3 407:4000 410:20000 411:20000 900:2 901:30 902:92 998:198 999:199")
# MDS-2006 (ModelList.cs) converted as Model.cs / MainForm.ModelAndParameters.cs write it.
V1_MODEL = {37: 10, 50: 30, 62: 1500, 100: 12, 101: 19, 102: 24, 103: 29}
V2_MODEL = {1: 3, 4: 0, 6: 10, 7: 3500, 8: 1100, 9: 1100, 10: 78, 11: 11, 12: 1556,
            13: 3677, 17: 10, 106: 1500, 108: 1500, 109: 1500, 401: 1200, 402: 1900,
            403: 2400, 404: 2900, 405: 25, 407: 1650, 410: 3625, 411: 3625}
V1_RO = {79, 80, 81, 82, 83, 84, 85, 86, 87, 88, 89, 91, 92, 94, 95, 96, 99, 111, 112, 135}
V2_RO = set(range(420, 430))
ACK, NAK, EOT, SOH = 0x06, 0x15, 0x04, 0x01


def crc16(data):
    crc = 0
    for b in data:
        crc ^= b << 8
        for _ in range(8):
            crc = ((crc << 1) ^ 0x1021) if crc & 0x8000 else (crc << 1)
            crc &= 0xFFFF
    return crc


def i32(v):
    v &= 0xFFFFFFFF
    return v - (1 << 32) if v & 0x80000000 else v


def parse_version(s):
    p = s.split(".")
    major, minor = int(p[0]), int(p[1][:2])
    sub = int(p[2][:2]) if len(p) > 2 else 0
    return major * 10000 + minor * 100 + sub, s


class Driver:
    def __init__(self, version, absolute, master, slave):
        self.lock = threading.RLock()
        self.wlock = threading.Lock()
        self.master, self.slave = master, slave
        self.absolute = absolute
        self.fw, self.version_text = parse_version(version)
        self.log = collections.deque(maxlen=500)
        self.received = 0                    # command lines received so far
        self.ext = {}
        self.image = b""
        self.loader_len = 0
        self.timed = []                      # (due, action) run by the ticker
        self.mode = "cmd"                    # cmd / boot / isp
        self.nak = False                     # reject every XMODEM block (control 'nak 1')
        self.line = bytearray()
        self.reset_params()
        self.enc = self.cmd = self.vel = self.enc_vel = self.cur = 0.0
        self.target = None                   # move target (counts)
        self.jog = 0.0                       # jog speed (counts/s, signed)
        self.vset = 0.0                      # move speed (counts/s)
        self.stopping = False
        self.servo = False
        self.alarm = self.alarm_sub = 0
        self.din = 0
        self.jog_pct = 0
        self.rt = False                      # realtime graph stream on
        self.rt_paused = False
        self.rt_t0 = self.rt_next = 0.0
        self.graph_state = 0                 # fw 2.x #88: 0 ready 1 measuring 4 done
        self.capture, self.capture_next = None, 0.0
        self.samples = []
        self.tuning = False
        self.tune_s = 1.5                    # how long $T runs (control: tunetime)

    # ---------------------------------------------------------------- parameters
    def v2(self):
        return self.fw >= 30000

    def fwno(self):                          # the program's _firmNo (major*100+minor)
        return self.fw // 100

    def reset_params(self):
        table = V2_DEFAULTS if self.v2() else V1_DEFAULTS
        p = [0] * 1000
        for item in table.split():
            n, v = item.split(":")
            p[int(n)] = int(v)
        if self.v2():
            for n, v in V2_MODEL.items():
                p[n] = v
            p[0] = 2 if self.absolute else 5
            p[5] = 131072 if self.absolute else 2500
        else:
            for n, v in V1_MODEL.items():
                p[n] = v
            p[77] = 10 if self.absolute else 7
            p[38] = 86 if self.absolute else 23
            p[34], p[35] = (13, 1072) if self.absolute else (0, 2500)
        self.factory = p
        self.ram, self.rom = list(p), list(p)

    def cpr(self):                           # encoder counts per revolution
        p = self.ram
        res = p[5] if self.v2() else p[34] * 10000 + p[35]
        return max(1, res if self.absolute_now() else res * 4)

    def absolute_now(self):
        if self.v2():
            return self.ram[0] & 3 == 2
        return bool(self.ram[38] & 64)

    def max_rpm(self):
        return max(1, self.ram[106] if self.v2() else self.ram[62])

    def status_word(self):
        moving = self.target is not None or self.jog != 0 or abs(self.vel) > 0.5
        if not self.v2():
            return 4 if self.alarm else (1 if self.servo else 2)
        inpos = abs(self.cmd - self.enc) <= self.ram[103]
        return (int(self.servo) | (2 if self.alarm else 0) | (128 if moving else 0)
                | (256 if inpos and not moving else 0) | (512 if self.rt else 0)
                | (1024 if self.vel < 0 else 0))

    def read_param(self, n):
        p = self.ram
        if n == 427:
            return self.fw
        if self.v2():
            if n == 425: return self.alarm
            if n == 426: return self.status_word()
            if n == 428: return i32(sum(v for i, v in enumerate(p) if not 420 <= i < 430))
            if n == 429: return self.alarm_sub
            if n == 89: return 0
        else:
            if n == 86: return self.alarm
            if n == 87: return self.status_word()
            if n == 88:
                if self.rt:
                    return 33 if self.rt_paused else 17
                return self.graph_state
            if n in (85, 89): return 0
        return p[n]

    def raise_alarm(self, num, sub=0):
        if num == 0:
            self.alarm = self.alarm_sub = 0
            return
        bit = 1 << (num - 1)
        self.alarm |= bit
        self.alarm_sub = sub
        h = 420 if self.v2() else 80
        self.ram[h + 1:h + 5] = self.ram[h:h + 4]
        self.ram[h] = i32(bit)
        self.servo_off()

    def servo_off(self):
        self.servo = False
        self.target, self.jog, self.vel, self.stopping = None, 0.0, 0.0, False

    # ---------------------------------------------------------------- output
    def write(self, data):
        with self.wlock:
            os.write(self.master, data)

    def pending(self):                       # bytes the program has not read yet
        buf = fcntl.ioctl(self.slave, termios.FIONREAD, b"\0\0\0\0")
        return struct.unpack("i", buf)[0]

    def after(self, delay, action):
        with self.lock:
            self.timed.append((time.monotonic() + delay, action))

    # ---------------------------------------------------------------- input
    def feed(self, data):
        for b in data:
            with self.lock:
                mode = self.mode
            if mode == "cmd":
                if b == 0x86 and not self.line:
                    self.start_isp()
                elif b == 0x0D:
                    line = self.line.decode("ascii", "replace")
                    self.line = bytearray()
                    if line:
                        self.log.append(line)
                        self.received += 1
                        with self.lock:
                            reply = self.command(line)
                        if reply is not None:
                            self.write(reply.encode("ascii") + b"\r")
                elif b != 0x0A:
                    self.line.append(b)
            else:
                self.boot_byte(b)

    # ---------------------------------------------------------------- commands
    def command(self, c):
        p = self.ram
        if c.isdigit():
            n = int(c)
            if n > 999:
                return "?"
            v = self.read_param(n)
            return str(v) if n == 427 else "%03d_%d" % (n, v)
        if "=" in c and c.split("=")[0].isdigit():
            n, v = c.split("=", 1)
            n = int(n)
            if n > 999 or not v.isdigit() or n in (V2_RO if self.v2() else V1_RO):
                return "?"
            v = i32(int(v))
            p[n] = v
            if n == 120:
                return self.graph_control(v)
            return "."
        if c.startswith("$#"):
            rest = c[2:]
            if "=" in rest:
                n, v = rest.split("=", 1)
                if n.isdigit() and v.isdigit():
                    self.ext[int(n)] = i32(int(v))
                    return "."
                return "?"
            return str(self.ext.get(int(rest), 0)) if rest.isdigit() else "?"
        if c == "$V":
            return self.version()
        if c == "$X":
            if self.alarm:
                return "E"
            return "M" if (self.target is not None or self.jog or abs(self.vel) > 0.5) else "R"
        if c == "$E":
            return "%010d" % round(self.enc)
        if c == "$R":
            return "%010d" % round(self.cmd)
        if c == "$Edev":
            return "%010d" % round(self.cmd - self.enc)
        if c == "$Espd":
            if self.v2():
                return "%010d" % round(self.enc_vel * 6000.0 / self.cpr())
            rate = {0: 250, 1: 500, 2: 1000}.get(p[36], 1000)
            return "%010d" % round(-self.enc_vel / rate)
        if c in ("$Ecur", "$Rcur"):
            ma = self.cur * (0.97 if c == "$Ecur" else 1.0)
            return "%010d" % round(ma if self.fw >= 30201 else ma / 1000 * 32768 / 40.3)
        if c == "$i":
            return str(self.din)
        if c.startswith("$i"):
            try:
                n, v = (int(x) for x in c[2:].split(","))
            except ValueError:
                return "?"
            if not 1 <= n <= 4 or v not in (0, 1):
                return "?"
            self.din = (self.din | 1 << (n - 1)) if v else (self.din & ~(1 << (n - 1)))
            return "."
        if c == "$O":
            if self.alarm:
                return "?"
            self.servo, self.cmd, self.jog, self.stopping = True, self.enc, 0.0, False
            return "."
        if c == "$F":
            self.servo_off()
            return "."
        if c == "$C":
            self.alarm = self.alarm_sub = 0
            return "."
        if c == "$r":
            self.enc = self.cmd = 0.0
            self.target = None
            return "."
        if c == "$S":
            self.rom = list(self.ram)
            return "."
        if c == "$Z":
            self.ram, self.rom = list(self.factory), list(self.factory)
            return "."
        if c in ("$j", "$Q"):
            self.jog, self.target, self.stopping = 0.0, None, True
            return "."
        if c.startswith("$J"):
            s = c[2:]
            sign = 0
            if s[:1] in "+-" and s:
                sign, s = (1 if s[0] == "+" else -1), s[1:]
            if not s.isdigit():
                return "?"
            self.jog_pct = min(100, int(s))
            return self.start_jog(sign) if sign else "."
        if c in ("+", "-"):
            return self.start_jog(1 if c == "+" else -1) if self.jog_pct else "?"
        if c[:2] in ("$I", "$A"):
            try:
                pos, pct = c[2:].split(",")
                pos, pct = int(pos), max(1, min(100, int(pct)))
            except ValueError:
                return "?"
            base = self.target if self.target is not None else self.cmd
            return self.start_move(base + pos if c[1] == "I" else pos, pct)
        if c == "$H":
            return self.start_move(0, 20)
        if c in ("$G+", "$GGG+"):
            self.rt, self.rt_paused = True, False
            self.rt_t0 = self.rt_next = time.monotonic()
            return "."
        if c == "$G*":
            self.rt = False
            return "."
        if c == "$T" or (c.startswith("$T") and "," in c):
            if not self.servo or self.alarm:
                return "?"
            self.tuning = True
            self.after(self.tune_s, self.tune_done)
            return None                      # "." comes when tuning ends
        if c == "$t":
            return self.progress(self.tune_lines())
        if c == "$y":
            if self.v2() or not self.absolute_now():
                return "?"
            return self.progress(self.offset_lines())
        if c == "$Update":
            self.rt = False
            self.servo_off()
            self.mode, self.bstate = "boot", "x"
            return "."
        return "?"

    def version(self):
        if parse_version(self.version_text)[0] == self.fw:
            return self.version_text
        m, mm, ss = self.fw // 10000, self.fw // 100 % 100, self.fw % 100
        return "%d.%02d.%02d" % (m, mm, ss) if m >= 3 else "%d.%02d" % (m, mm)

    def start_jog(self, sign):
        if not self.servo or self.alarm:
            return "?"
        self.target, self.stopping = None, False
        self.jog = sign * self.jog_pct / 100.0 * self.max_rpm() * self.cpr() / 60.0
        return "."

    def start_move(self, target, pct):
        if not self.servo or self.alarm:
            return "?"
        self.jog, self.stopping = 0.0, False
        self.target = float(target)
        self.vset = pct / 100.0 * self.max_rpm() * self.cpr() / 60.0
        return "."

    def progress(self, lines):
        for i, text in enumerate(lines[1:]):
            self.after(0.3 * (i + 1), lambda t=text: self.write(t.encode() + b"\r"))
        return lines[0]

    def tune_lines(self):
        p = self.ram
        res = "J=%d" % p[10] if self.v2() else "J=%d P=%d V=%d" % (p[152], p[1], p[7])
        return ["AT 25%", "AT 50%", "AT 75%", "AT 100% " + res]

    def tune_done(self):
        with self.lock:
            self.tuning = False
            if not self.v2():
                # identified load: motor inertia (g.mm^2) of the catalogue entry
                j = 78 if self.ram[77] in (7, 10) else 50
                self.ram[152] = j
                self.ram[1] = min(10000, 400 + 2 * j)
                self.ram[7] = min(1000, j // 2)
        self.write(b".\r")

    def offset_lines(self):
        cpr = self.cpr()
        off = int((self.enc % cpr) * 3600 // cpr) or 1
        self.ram[39] = off
        return ["y phase U %d" % (off % 1200), "y phase V %d" % ((off + 1200) % 3600),
                "y phase W %d" % ((off + 2400) % 3600), "y offset %d" % off]

    # ---------------------------------------------------------------- graph
    def graph_control(self, v):
        low = v & 0xFF
        if low == 17:                                  # realtime start / resume
            if not self.rt:
                self.rt_t0 = self.rt_next = time.monotonic()
            self.rt, self.rt_paused = True, False
        elif low == 32:
            self.rt_paused = True
        elif low == 2:
            self.rt, self.capture = False, None
            if self.graph_state == 1:
                self.graph_state = 0
        elif low == 1:
            self.capture, self.samples, self.graph_state = [], [], 1
            self.capture_next = time.monotonic()
        elif low == 8:
            data = list(self.samples)
            threading.Thread(target=self.upload, args=(data,), daemon=True).start()
        else:
            return "?"
        return "."

    def signals(self):
        """The 4 graph channels, in the units the program converts them from."""
        if not self.v2():
            rate = {0: 250, 1: 500, 2: 1000}.get(self.ram[36], 1000)
            return [round(self.cmd), round(self.enc), round(self.vel / rate), round(self.enc_vel / rate)]
        k = 6000.0 / self.cpr()
        sig = [self.cmd, self.enc, self.cmd - self.enc, self.vel * k, self.enc_vel * k,
               self.cur, self.cur * 0.97, abs(self.cur), abs(self.cur * 0.97)]
        sel = [round(sig[b]) for b in range(9) if self.ram[902] >> b & 1][:4]
        return sel + [0] * (4 - len(sel))

    def sample_period(self):
        if self.v2():
            return max(0.01, self.ram[901] / 1000.0)
        return max(0.01, self.ram[121] / (1000.0 if self.fwno() >= 209 else 10000.0))

    def rt_line(self, now):
        fields = ["%08X" % (v & 0xFFFFFFFF) for v in self.signals()]
        if self.v2():
            fields.append("%08X" % int((now - self.rt_t0) * 1000))
        fwn, ss, letter = self.fwno(), self.fw % 100, self.version()[7:8]
        new = (fwn == 301 and ((ss == 1 and (not letter or letter >= "J")) or ss >= 2)) or fwn >= 302
        return ("" if new else "G") + ",".join(fields)

    def upload(self, data):
        """Answer to 120=8: one comma-free value per line, sample-major, each line sent
        only after the program has read the previous one (the program parses one line
        per read and stops at two identical reads, so the zero padding alternates
        between 10 and 11 digits)."""
        time.sleep(0.05)
        for i, v in enumerate(x for s in data for x in s):
            while self.pending():
                time.sleep(0.001)
            self.write((("%010d" if i % 2 == 0 else "%011d") % v).encode() + b"\r")
            end = time.monotonic() + 0.01    # the pty hands the line over asynchronously
            while not self.pending() and time.monotonic() < end:
                time.sleep(0.0005)

    # ---------------------------------------------------------------- motion ticker
    def tick(self, dt, now):
        cpr = self.cpr()
        acc = (self.ram[108] if self.v2() else 5000) * cpr / 60.0
        dec = (self.ram[109] if self.v2() else 5000) * cpr / 60.0
        acc, dec = max(acc, 1.0), max(dec, 1.0)
        if self.servo:
            if self.target is not None:
                d = self.target - self.cmd
                want = math.copysign(min(self.vset, math.sqrt(2 * dec * abs(d))), d)
            else:
                want = 0.0 if self.stopping else self.jog
            prev = self.vel
            step = acc * dt if abs(want) > abs(self.vel) else dec * dt
            self.vel += max(-step, min(step, want - self.vel))
            self.cmd += self.vel * dt
            if self.target is not None and abs(self.target - self.cmd) < max(1.0, abs(self.vel) * dt):
                self.cmd, self.vel, self.target = self.target, 0.0, None
            if self.stopping and self.vel == 0:
                self.stopping = False
            accel = (self.vel - prev) / dt
            rpm, rpms = self.vel * 60.0 / cpr, accel * 60.0 / cpr
            self.cur = max(-3677.0, min(3677.0, 0.1 * rpm + 0.05 * rpms + (30 if self.servo else 0)))
        else:
            self.vel, self.cur = 0.0, 0.0
            self.cmd = self.enc
        old = self.enc
        self.enc += (self.cmd - self.enc) * min(1.0, dt / 0.02)
        self.enc_vel = (self.enc - old) / dt
        if self.capture is not None and now >= self.capture_next:
            self.capture.append(self.signals())
            self.capture_next += self.sample_period()
            if len(self.capture) >= 501:
                self.samples, self.capture, self.graph_state = self.capture, None, 4

    def ticker(self, abs_master, abs_slave):
        last = time.monotonic()
        abs_next = last
        while True:
            time.sleep(0.01)
            now = time.monotonic()
            out = []
            with self.lock:
                if self.mode == "cmd":
                    self.tick(now - last, now)
                due = [a for t, a in self.timed if t <= now]
                self.timed = [(t, a) for t, a in self.timed if t > now]
                if self.rt and not self.rt_paused and now >= self.rt_next:
                    self.rt_next = now + 0.05
                    if self.pending() < 256:
                        out.append(self.rt_line(now).encode() + b"\r")
                abs_text = None
                if abs_master is not None and now >= abs_next:
                    abs_next = now + 0.2
                    cpr = self.cpr()
                    e = round(self.enc)
                    abs_text = "P=%010d T=%+05d S=%07d\r" % (e, e // cpr, e % cpr)
            last = now
            for a in due:
                a()
            for o in out:
                self.write(o)
            if abs_text:
                n = struct.unpack("i", fcntl.ioctl(abs_slave, termios.FIONREAD, b"\0\0\0\0"))[0]
                if n:
                    os.read(abs_slave, n)        # keep only the latest position text
                os.write(abs_master, abs_text.encode())

    # ---------------------------------------------------------------- boot loader
    def start_isp(self):
        self.log.append("<0x86 ISP>")
        with self.lock:
            self.rt = False
            self.servo_off()
            self.mode, self.bstate, self.isp = "isp", "40", True
        self.write(b"\x86")

    def boot_byte(self, b):
        st = self.bstate
        if st == "x":                         # waiting for the update handshake
            if b == ord("x"):
                self.isp, self.bstate = False, "t"
                self.write(b"x")
            elif b not in (0x0D, 0x0A):       # no handshake: the driver runs normally
                self.mode = "cmd"
                self.feed(bytes([b]))
        elif st == "t":
            if b == ord("t"):
                self.bstate, self.blk, self.buf, self.recv = "xm", 1, bytearray(), bytearray()
                self.write(b"t")
                self.after(0.3, lambda: self.write(bytes([ACK]) + b"C"))
        elif st in ("40", "54", "10"):        # ISP echo handshake
            want = {"40": 0x40, "54": 0x54, "10": 0x10}[st]
            if b != want:
                self.write(bytes([NAK]))
                return
            self.write(bytes([b]) + (b"\x4f" if st == "54" else b""))
            self.bstate = {"40": "54", "54": "10", "10": "f08"}[st]
            self.buf = bytearray()
        elif st in ("f08", "f20", "ldr"):     # checksummed ISP frames
            self.buf.append(b)
            size = {"f08": 18, "f20": 7, "ldr": self.loader_len + 1}[st]
            if len(self.buf) < size:
                return
            frame, self.buf = bytes(self.buf), bytearray()
            if sum(frame) & 0xFF or (st != "ldr" and frame[0] != {"f08": 0x08, "f20": 0x20}[st]):
                self.write(bytes([NAK]))
            elif st == "f08":
                self.bstate = "f20"
                self.write(bytes([0x14]))
            elif st == "f20":
                self.loader_len, self.bstate = frame[4] * 256 + frame[5], "ldr"
                self.write(bytes([0x10]))
            else:
                self.bstate, self.blk, self.recv = "xm", 1, bytearray()
                self.write(bytes([0x10]))
                self.after(0.1, lambda: self.write(b"C"))
        elif st == "xm":                      # XMODEM-CRC receiver
            if not self.buf:
                if b == EOT:
                    self.finish_image()
                elif b == SOH:
                    self.buf.append(b)
                return
            self.buf.append(b)
            if len(self.buf) < 133:
                return
            blk, cblk, data = self.buf[1], self.buf[2], bytes(self.buf[3:131])
            crc = self.buf[131] << 8 | self.buf[132]
            self.buf = bytearray()
            ok = blk ^ cblk == 0xFF and crc16(data) == crc and not self.nak
            if ok and blk == self.blk:
                self.recv += data
                self.blk = (self.blk + 1) & 0xFF
                self.log.append("<xmodem block %d>" % blk)
                self.write(bytes([ACK]))
            elif ok and blk == (self.blk - 1) & 0xFF:
                self.write(bytes([ACK]))
            else:
                self.log.append("<xmodem NAK %d>" % blk)
                self.write(bytes([NAK]))

    def finish_image(self):
        img = bytes(self.recv)
        self.log.append("<xmodem EOT %d bytes>" % len(img))
        self.write(bytes([ACK]) if self.isp else bytes([ACK, ACK]))
        with self.lock:
            self.image = img.rstrip(b"\x1a")
            head = img[:5]
            if len(head) == 5 and head.isdigit():
                was_v2 = self.v2()
                self.fw = int(head)
                if self.v2() != was_v2:
                    self.reset_params()
            self.ram = list(self.rom)        # restart: RAM reloads from ROM
            self.mode, self.line = "cmd", bytearray()


def make_pty(link):
    m, s = os.openpty()
    tty.setraw(s)
    path = os.ttyname(s)
    if os.path.islink(link) or os.path.exists(link):
        os.unlink(link)
    os.symlink(path, link)
    return m, s, path


def control_server(drv, port):
    class H(socketserver.StreamRequestHandler):
        def handle(self):
            for raw in self.rfile:
                self.wfile.write((self.answer(raw.decode().split()) + "\n").encode())

        def answer(self, a):
            try:
                with drv.lock:
                    if a[0] == "get":
                        return str(drv.read_param(int(a[1])))
                    if a[0] == "set":
                        drv.ram[int(a[1])] = i32(int(a[2]))
                        return "ok"
                    if a[0] == "pos":
                        return "enc=%d cmd=%d rpm=%.2f servo=%d alarm=%d" % (
                            round(drv.enc), round(drv.cmd), drv.enc_vel * 60.0 / drv.cpr(),
                            drv.servo, drv.alarm)
                    if a[0] == "setpos":
                        drv.enc = drv.cmd = float(int(a[1]))
                        drv.target = None
                        return "ok"
                    if a[0] == "alarm":
                        drv.raise_alarm(int(a[1]), int(a[2]) if len(a) > 2 else 0)
                        return "ok"
                    if a[0] == "din":
                        bit = 1 << (int(a[1]) - 1)
                        drv.din = drv.din | bit if int(a[2]) else drv.din & ~bit
                        return "ok"
                    if a[0] == "count":
                        return str(drv.received)
                    if a[0] in ("log", "last"):
                        k = int(a[1]) if len(a) > 1 else len(drv.log)
                        return json.dumps(list(drv.log)[-k:] if k else [])
                    if a[0] == "fw":
                        return "fw=%d len=%d sha256=%s loader_len=%d" % (
                            drv.fw, len(drv.image), hashlib.sha256(drv.image).hexdigest(),
                            drv.loader_len)
                    if a[0] == "version":
                        return drv.version()
                    if a[0] == "mode":
                        return drv.mode
                    if a[0] == "tunetime":
                        drv.tune_s = float(a[1])
                        return "ok"
                    if a[0] == "nak":
                        drv.nak = a[1] == "1"
                        return "ok"
            except (IndexError, ValueError) as e:
                return "error %s" % e
            return "error unknown request"

    socketserver.ThreadingTCPServer.allow_reuse_address = True
    srv = socketserver.ThreadingTCPServer(("127.0.0.1", port), H)
    srv.daemon_threads = True
    threading.Thread(target=srv.serve_forever, daemon=True).start()


def main():
    ap = argparse.ArgumentParser(description="servo driver stand-in on a pty")
    ap.add_argument("--link", default="/dev/ttyUSB0")
    ap.add_argument("--version", default="3.02.00")
    ap.add_argument("--absolute", action="store_true")
    ap.add_argument("--control", type=int, default=0)
    ap.add_argument("--abs-link")
    a = ap.parse_args()
    links = [a.link] + ([a.abs_link] if a.abs_link else [])

    def bye(*_):
        for l in links:
            if os.path.islink(l):
                os.unlink(l)
        os._exit(0)
    signal.signal(signal.SIGTERM, bye)
    signal.signal(signal.SIGINT, bye)
    m, s, path = make_pty(a.link)
    am = aslave = None
    paths = [path]
    if a.abs_link:
        am, aslave, apath = make_pty(a.abs_link)
        paths.append(apath)
    drv = Driver(a.version, a.absolute, m, s)
    if a.control:
        control_server(drv, a.control)
    threading.Thread(target=drv.ticker, args=(am, aslave), daemon=True).start()
    print("READY " + " ".join(paths), flush=True)
    while True:
        r, _, _ = select.select([m] + ([am] if am is not None else []), [], [])
        if m in r:
            drv.feed(os.read(m, 4096))
        if am is not None and am in r:
            os.read(am, 4096)               # the receiver is send-only


if __name__ == "__main__":
    main()

#!/usr/bin/env python3
"""Stand-in for the two serial devices the toolkit configures: the MX9000 display unit and the
FIP output unit. Not the devices' firmware: a plain model that keeps what SET writes and answers
from its own state, in the line protocols that the toolkit's code uses (../shared/design.md).

Each device sits on a pseudo-terminal, reachable as a symlink named like a Windows port (COM7,
COM8) in the given folder, which is where Mono's SerialPort looks for a port of that name.

    python3 stubs/devices.py [--dir DIR] [--mx COM7] [--fip COM8]
"""
import argparse, atexit, os, select, signal, sys, time, tty

TIME_BASE_SECONDS = [1, 60, 3600, 86400]


def number(text, default=0.0):
    try:
        return float(text)
    except ValueError:
        return default


class Device:
    """Splits what the program writes into commands ending with '\\r' and writes back the
    replies, each a line ending with '\\r\\n'."""

    def __init__(self, name, folder):
        self.master, self.slave = os.openpty()
        tty.setraw(self.slave)  # kept open too, so the master never reads EIO between opens
        self.link = os.path.join(folder, name)
        if os.path.lexists(self.link):
            os.remove(self.link)
        os.symlink(os.ttyname(self.slave), self.link)
        self.pending = b""

    def feed(self):
        self.pending += os.read(self.master, 4096)
        while b"\r" in self.pending:
            line, self.pending = self.pending.split(b"\r", 1)
            command = line.decode("utf-8", "replace").strip()
            if command:
                os.write(self.master, (self.answer(command.split()) + "\r\n").encode())


class MX9000(Device):
    TOTAL_UNITS = ["Gal", "L", "cc", "bbl", "mL", "m^3", "oz", "Pulses", "Custom"]
    COLOURS = ["Green", "Blue", "Red"]
    PULSES_PER_SECOND = (25.0, 10.0)

    def __init__(self, name, folder):
        super().__init__(name, folder)
        self.values = {
            1: "90001234", 2: "3", 3: "0", 4: "1",
            17: "1", 18: "1", 21: "1.0", 22: "1.0",
            26: "0", 27: "0", 28: "1", 29: "1", 30: "0", 31: "1",
            34: "2", 35: "1", 36: "2", 37: "3", 38: "1.5",
            50: "2", 51: "0", 52: "100", 53: "5", 54: "1000", 55: "5000", 56: "10",
            57: "0", 58: "3", 59: "50", 60: "2", 61: "500", 62: "800", 63: "20",
            64: "1", 65: "1.5", 66: "10", 67: "20", 68: "0.7", 69: "10", 70: "20",
            101: "1", 102: "12", 160: "1", 166: "2",
        }
        for address in range(103, 123):
            self.values[address] = "4"
        self.table = [["1", "51"], ["2", "51"]]  # frequency, kFactor rows
        self.row = 1
        self.totals, self.counted = [0.0, 0.0], [time.time(), time.time()]

    def channel(self, ch):
        """Rate, total and grand total of channel 0 (A) or 1 (B), from the pulses counted so far."""
        k = number(self.values[17 + ch], 1.0) or 1.0
        per_second = self.PULSES_PER_SECOND[ch] / k
        time_base = int(number(self.values[28 + ch]))
        rate = per_second * TIME_BASE_SECONDS[time_base % 4]
        now = time.time()
        self.totals[ch] += per_second * (now - self.counted[ch])
        self.counted[ch] = now
        return rate, self.totals[ch], self.totals[ch] + 1000

    def limit_state(self, first):
        """A rate, total or grand total limit is On once the watched value reaches it."""
        kind, source = int(number(self.values[first])), int(number(self.values[first + 1]))
        if kind not in (2, 3, 4) or source > 5:
            return "Off"
        watched = self.channel(source // 3)[kind - 2]
        threshold = number(self.values[first + {2: 2, 3: 4, 4: 5}[kind]])
        return "On" if watched >= threshold else "Off"

    def pick(self, names, code, offset=0):
        index = int(number(code)) - offset
        return names[index] if 0 <= index < len(names) else "Err"

    def answer(self, words):
        head = words[0].upper()
        if head == "VERSION":
            return "V1.1.2"
        if head == "DISP":
            places = int(number(self.values[34], 2))
            a, b = self.channel(0), self.channel(1)
            fields = [a[0], b[0], a[1], b[1], a[2], b[2]]
            fields = ["%.*f" % (places, value) for value in fields]
            fields += [self.values[n] for n in (17, 18, 21, 22, 26, 27, 28, 29)]
            fields += [self.pick(self.TOTAL_UNITS, self.values[30]), self.pick(self.TOTAL_UNITS, self.values[31])]
            fields += [self.pick(self.COLOURS, self.values[n], 1) for n in (35, 36, 37)]
            fields += [self.limit_state(50), self.limit_state(57), self.values[34], self.values[1]]
            return "dispvals:" + ",".join(fields)
        if head == "GET" and len(words) == 2:
            address = int(number(words[1]))
            if address == 163:
                rows = ",".join(value for row in self.table for value in row)
                return "GOT 163:%d:%s" % (len(self.table), rows)
            return "GOT %d:%s" % (address, self.values.get(address, "0"))
        if head == "SET" and len(words) == 3:
            self.store(int(number(words[1])), words[2])
            return "SET %s OK" % words[1]
        return "ERR " + " ".join(words)

    def store(self, address, value):
        if address == 161:
            self.row = max(1, int(number(value)))
        elif address in (162, 163):
            while len(self.table) < self.row:
                self.table.append(["0", "0"])
            self.table[self.row - 1][address - 162] = value
        elif address == 164:
            del self.table[self.row:]
        elif address == 165:
            self.table = []
        else:
            self.values[address] = value


class FIP(Device):
    SCALES = [(0, 5), (1, 5), (0, 10), (2, 10), (4, 20)]
    PULSES_PER_SECOND = 30.0

    def __init__(self, name, folder):
        super().__init__(name, folder)
        self.fields = {
            0: "2.1.0", 1: "FIP-0001", 2: "1", 3: "2", 4: "100234",
            41: "-1", 42: "0", 61: "-1", 62: "4",
            100: "1", 101: "100", 102: "0", 103: "10",
            140: "0", 141: "0", 142: "0", 143: "0", 144: "0", 145: "0",
        }
        self.table = [["10", "100"], ["50", "98.5"], ["100", "97.2"]] + [["-1", "-1"] for _ in range(7)]

    def output(self, ch):
        """A forced output reads back as forced; else the flow's share of the channel's scale."""
        forced = number(self.fields[41 + 20 * ch], -1)
        if forced != -1:
            return forced
        low, high = self.SCALES[int(number(self.fields[42 + 20 * ch])) % 5]
        share = self.PULSES_PER_SECOND / number(self.fields[101], 1) / number(self.fields[103], 1)
        return low + (high - low) * min(share, 1.0)

    def read(self, field):
        if field == 20:
            return "%.1f" % self.PULSES_PER_SECOND
        if field == 21:
            per_second = self.PULSES_PER_SECOND / (number(self.fields[101], 1) or 1)
            return "%.3f" % (per_second * TIME_BASE_SECONDS[int(number(self.fields[2])) % 4])
        if field in (40, 60):
            return "%.3f" % self.output((field - 40) // 20)
        return self.fields.get(field, "0")

    def answer(self, words):
        head = words[0].upper()
        if head == "GET" and len(words) == 2:
            return "GOT %s:%s" % (words[1], self.read(int(number(words[1]))))
        if head == "SET" and len(words) == 3:
            self.fields[int(number(words[1]))] = words[2]
            return "SET %s OK" % words[1]
        index = int(number(words[1], -1)) if len(words) > 1 else -1
        if head == "GETLT" and 0 <= index < len(self.table):
            return "GOTLT %d:%s,%s" % (index, self.table[index][0], self.table[index][1])
        if head == "SETLT" and len(words) == 4 and 0 <= index < len(self.table):
            self.table[index] = [words[2], words[3]]
            return "SETLT %d OK" % index
        return "ERR " + " ".join(words)


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--dir", default=".")
    parser.add_argument("--mx", default="COM7")
    parser.add_argument("--fip", default="COM8")
    args = parser.parse_args()

    devices = [MX9000(args.mx, args.dir), FIP(args.fip, args.dir)]
    atexit.register(lambda: [os.remove(d.link) for d in devices if os.path.lexists(d.link)])
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    signal.signal(signal.SIGINT, lambda *_: sys.exit(0))
    print("MX9000 on %s, FIP on %s" % tuple(d.link for d in devices), flush=True)

    by_fd = {d.master: d for d in devices}
    while True:
        ready, _, _ = select.select(list(by_fd), [], [])
        for fd in ready:
            by_fd[fd].feed()


if __name__ == "__main__":
    main()

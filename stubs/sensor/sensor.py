#!/usr/bin/env python3
"""Stand-in for the digital fuel level sensor (ДУТ ТМК2.4 / ТМК2.1), a device these machines don't have.

It opens a pseudo-terminal, links its slave at the port name given on the command line, and answers
the frames that src/DutConfigurator/LlsConnection.cs sends, from its own state: settings bytes,
calibration table, installer password (8 zero bytes to begin with) and a slowly moving reading.
In the bootloader it receives a firmware image by YMODEM and stores it where --image says.
SIGUSR1 power-cycles it: it sends the bootloader's power-on frame 3E FF 67 00 BB.
Mono's SerialPort needs ptyshim.so (beside this file) in LD_PRELOAD to open the pty.

    sensor.py --port /dev/ttyUSB0 --type 1 --image firmware.bin [--protected] [--cancel-update]
"""
import argparse
import math
import os
import pty
import select
import signal
import struct
import sys
import time
import tty

# Byte layouts of DutDigitalSettings (Pack = 1)
INFO = struct.Struct('<BIH')                   # dataInfo, padded to 29 bytes
MAIN = struct.Struct('<BBBBHHHHBBffBBBffBB')   # mainSettings, padded to 37 bytes
EMPTY_VALUE, FULL_VALUE = 8, 10                # offsets of emptyValue and fullValue in mainSettings

# Frame length of each command, CRC included
LENGTHS = {0x06: 4, 0xF7: 4, 0x46: 4, 0x47: 4, 0x48: 63, 0x26: 4, 0x27: 135, 0x08: 12, 0x09: 12,
           0x30: 4, 0x16: 20, 0x74: 12, 0x67: 5, 0x68: 4, 0x6A: 4}
SOH, STX, EOT, ACK, NAK, CAN, CRC = 0x01, 0x02, 0x04, 0x06, 0x15, 0x18, 0x43


def crc8(data):
    """CRC8 of LlsConnection (Dallas/Maxim, reflected polynomial 0x8C)"""
    crc = 0
    for byte in data:
        crc ^= byte
        for _ in range(8):
            crc = (crc >> 1) ^ 0x8C if crc & 1 else crc >> 1
    return crc


def crc16(data):
    """CRC-16/XMODEM of the YMODEM blocks"""
    crc = 0
    for byte in data:
        crc ^= byte << 8
        for _ in range(8):
            crc = ((crc << 1) ^ 0x1021) & 0xFFFF if crc & 0x8000 else (crc << 1) & 0xFFFF
    return crc


def pad(data, size):
    return data + bytes(size - len(data))


class Sensor:
    def __init__(self, args, fd):
        self.args, self.fd = args, fd
        self.info = pad(INFO.pack(args.type, 12345, 0x0105), 29)
        self.main = bytearray(pad(MAIN.pack(1, 0, 0, 0, 0, 4095, 40000, 20000, 0, 0, 0.5, 0.25, 1, 5, 3,
                                            1.0, 1.0, 0, 3), 37))
        if args.type == 1:  # masterMode off, slaveCount, slave addresses, rs485Speed
            self.additional = bytearray(pad(bytes([0, 2, 2, 3, 4, 5, 3]), 10))
        else:               # masterMode slave, sumMaxVolume, freqOutResEnable
            self.additional = bytearray(pad(struct.pack('<BHB', 0, 1000, 0), 10))
        self.table = []
        self.password = bytes(8)
        self.bootloader = False
        self.start = time.monotonic()
        self.buffer = b''

    # --- measurement ---
    def frequency(self, phase=0.0):
        return int(30000 + 8000 * math.sin((time.monotonic() - self.start) / 20 + phase))

    def reading(self, phase=0.0):
        """(temperature, value, frequency, level, ratio) of the sensor or of a slave"""
        settings = MAIN.unpack_from(self.main)
        min_level, max_level, empty, full, output_volume = settings[4], settings[5], settings[6], settings[7], settings[3]
        freq = self.frequency(phase)
        ratio = (empty - freq) / (empty - full) if empty != full else 0.0
        level = int(round(min_level + min(max(ratio, 0.0), 1.0) * (max_level - min_level)))
        value = self.volume(level) if output_volume == 1 and len(self.table) >= 2 else level
        temperature = int(round(20 + 3 * math.sin((time.monotonic() - self.start) / 60 + phase)))
        return temperature, value, freq, level, ratio

    def volume(self, level):
        points = sorted(self.table)
        if level <= points[0][0]:
            return points[0][1]
        for (x0, y0), (x1, y1) in zip(points, points[1:]):
            if level <= x1:
                return int(round(y0 + (y1 - y0) * (level - x0) / (x1 - x0)))
        return points[-1][1]

    def slave_count(self):
        if self.args.type == 1:
            return self.additional[1] if self.additional[0] == 2 else 0
        return 1 if self.additional[0] == 1 else 0

    def errors(self):
        ratio = self.reading()[4]
        return ((self.frequency() == 0) | (ratio < -0.1) << 1 | (ratio > 1.1) << 2
                | (len(self.table) < 2) << 3)

    # --- frames ---
    def answer(self, frame, address):
        data = bytes([0x3E, address]) + frame
        os.write(self.fd, data + bytes([crc8(data)]))

    def handle(self, frame):
        command, address = frame[2], self.main[0]
        if command != 0x68 and frame[-1] != crc8(frame[:-1]):
            return
        if command == 0x67 and frame[3] == 0x19:
            self.bootloader = True
            return self.answer(bytes([0x67, 3 if self.args.protected else 2]), address)
        if command == 0x68 and frame[3] == 0x53 and self.bootloader:
            return self.receive_firmware()
        if command == 0x6A:
            self.bootloader = False
            return
        if self.bootloader or frame[1] not in (address, 0xFF):
            return
        temperature, value, freq, level, _ = self.reading()
        password_ok = frame[3:11] == self.password
        status = bytes([0 if password_ok else 2])
        if command == 0x06:
            self.answer(struct.pack('<BbHH', 0x06, temperature, value, freq), address)
        elif command == 0xF7:
            counter = int((time.monotonic() - self.start) * 10)
            self.answer(struct.pack('<BBIH', 0xF7, 0, counter & 0xFFFFFFFF, level), address)
        elif command == 0x46:
            slaves, total = b'', value
            for i in range(4):
                if i < self.slave_count():
                    slave = self.reading(phase=i + 1)
                    slaves += struct.pack('<bHH', slave[0], slave[1], slave[2])
                    total += slave[1]
                else:
                    slaves += bytes(5)
            self.answer(struct.pack('<BBHbHH', 0x46, 0, total & 0xFFFF, temperature, value, freq) + slaves, address)
        elif command == 0x47:
            self.answer(bytes([0x47]) + self.info + struct.pack('<H', 37) + self.main + self.additional + bytes(2),
                        address)
        elif command == 0x48:
            if password_ok:
                self.main[:] = frame[13:50]
                self.additional[:] = frame[50:60]
            self.answer(bytes([0x48]) + status, address)
        elif command == 0x26:
            points = b''.join(struct.pack('<HH', x, y) for x, y in self.table)
            self.answer(bytes([0x26, len(self.table)]) + pad(points, 120) + bytes(2), address)
        elif command == 0x27:
            if password_ok:
                self.table = [struct.unpack_from('<HH', frame, 12 + i * 4) for i in range(frame[11])]
            self.answer(bytes([0x27]) + status, address)
        elif command in (0x08, 0x09):
            if password_ok:
                struct.pack_into('<H', self.main, EMPTY_VALUE if command == 0x08 else FULL_VALUE, freq)
            self.answer(bytes([command]) + status, address)
        elif command == 0x30:
            self.answer(struct.pack('<BH', 0x30, self.errors()), address)
        elif command == 0x16:
            if password_ok:
                self.password = frame[11:19]
            self.answer(bytes([0x16]) + status, address)
        elif command == 0x74:
            self.answer(bytes([0x74]) + status, address)

    def feed(self, data):
        self.buffer += data
        while self.buffer:
            start = self.buffer.find(0x31)
            if start < 0:
                self.buffer = b''
                return
            self.buffer = self.buffer[start:]
            if len(self.buffer) < 3:
                return
            length = LENGTHS.get(self.buffer[2])
            if length is None:
                self.buffer = self.buffer[1:]
                continue
            if len(self.buffer) < length:
                return
            frame, self.buffer = self.buffer[:length], self.buffer[length:]
            self.handle(frame)

    # --- bootloader ---
    def read(self, count, timeout):
        data, deadline = b'', time.monotonic() + timeout
        while len(data) < count:
            left = deadline - time.monotonic()
            if left <= 0 or not select.select([self.fd], [], [], left)[0]:
                break
            data += os.read(self.fd, count - len(data))
        return data

    def receive_firmware(self):
        """YMODEM receiver: header block, data blocks, EOT, closing empty header"""
        image, size, expected, eot, idle = bytearray(), None, 0, False, 0
        os.write(self.fd, bytes([CRC]))
        while idle < 10:
            first = self.read(1, 1.0)
            idle = 0 if first else idle + 1
            if not first:
                if size is None:
                    os.write(self.fd, bytes([CRC]))
                continue
            if first[0] == EOT:
                os.write(self.fd, bytes([ACK, CRC]) if eot else bytes([NAK]))
                expected, eot = 0, True
                continue
            if first[0] not in (SOH, STX):
                continue
            block = self.read((128 if first[0] == SOH else 1024) + 4, 2.0)
            payload = block[2:-2]
            if len(block) < 4 or block[0] ^ block[1] != 0xFF or crc16(payload) != int.from_bytes(block[-2:], 'big'):
                os.write(self.fd, bytes([NAK]))
                continue
            if self.args.cancel_update:
                os.write(self.fd, bytes([CAN, CAN]))
                return
            if block[0] == 0 and expected == 0:
                if eot:  # closing empty header: the transfer is over
                    with open(self.args.image, 'wb') as file:
                        file.write(image[:size])
                    os.write(self.fd, bytes([ACK]))
                    return
                size, expected = int(payload.split(b'\0')[1].split()[0]), 1
                os.write(self.fd, bytes([ACK, CRC]))
            elif block[0] == expected & 0xFF:
                image += payload
                expected += 1
                os.write(self.fd, bytes([ACK]))
            elif block[0] == (expected - 1) & 0xFF:
                os.write(self.fd, bytes([ACK]))  # a repeated block
            else:
                os.write(self.fd, bytes([CAN, CAN]))
                return


def main():
    parser = argparse.ArgumentParser(description='Stand-in for the DUT on a pseudo-terminal')
    parser.add_argument('--port', required=True, help='port name to link at the pty, for instance /dev/ttyUSB0')
    parser.add_argument('--type', type=int, choices=(1, 2), default=1, help='1 - ТМК2.4, 2 - ТМК2.1')
    parser.add_argument('--image', default='firmware.bin', help='where a received firmware image is stored')
    parser.add_argument('--protected', action='store_true', help='the bootloader answers "flash protected"')
    parser.add_argument('--cancel-update', action='store_true', help='the YMODEM receiver cancels')
    args = parser.parse_args()

    master, slave = pty.openpty()
    tty.setraw(slave)
    if os.path.islink(args.port):
        os.remove(args.port)
    os.symlink(os.ttyname(slave), args.port)
    sensor = Sensor(args, master)
    power_cycles = []
    signal.signal(signal.SIGUSR1, lambda *_: power_cycles.append(1))
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    try:
        while True:
            if power_cycles:
                power_cycles.clear()
                sensor.bootloader, sensor.buffer = False, b''
                os.write(master, bytes([0x3E, 0xFF, 0x67, 0x00, 0xBB]))
            if select.select([master], [], [], 0.2)[0]:
                sensor.feed(os.read(master, 4096))
    finally:
        os.remove(args.port)


if __name__ == '__main__':
    main()

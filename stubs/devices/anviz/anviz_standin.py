#!/usr/bin/env python3
"""Stand-in for an Anviz biometric terminal on 127.0.0.1, speaking the TCP frames of
Framework.SDK.AnvizTerminalBiometrico (request A5 | device id 4 | command | length 2 | data | CRC-16/CCITT 2;
answer A5 | device id 4 | command + 0x80 | result | length 2 | data | CRC). Not the vendor's firmware.

  0x32 device information   -> firmware text and the number of persons kept
  0x72 upload persons       -> persons kept in memory (id, password, card, name, group, FPMark)
  0x5F upload template      -> template kept for (id, finger)
  0x5C online enrolment     -> steps 0 and 1 answer 0 after 0.3 s (the finger at the sensor); after step 1 the finger's template is made from
                               the id and finger number
  0x44 download template    -> the kept template (result 0x01 when none)
  0x4C delete user data     -> finger N (255: the person and every finger); result 0x01 when not found
  0x4E clear new-records    -> the number of records since the last clear (3 bytes)
  0x79 open lock            -> relay opened, a record counted
A text line "LER <id>" on any connection stands for a finger at the reader: a record is counted and a 0xDF
real-time record (id 5 bytes, result 0 known / 1 unknown, time) goes to every connected client.
Run: python3 anviz_standin.py --port 5010
"""
import argparse, hashlib, socketserver, threading, time

LOCK = threading.Lock()
PERSONS, TEMPLATES, CLIENTS = {}, {}, set()
RECORDS = [0]


def crc16(data):
    crc = 0xFFFF
    for b in data:
        crc ^= b << 8
        for _ in range(8):
            crc = ((crc << 1) ^ 0x1021) & 0xFFFF if crc & 0x8000 else (crc << 1) & 0xFFFF
    return crc


def answer(device, cmd, result, data=b""):
    f = bytes([0xA5]) + device.to_bytes(4, "big") + bytes([cmd | 0x80, result]) + len(data).to_bytes(2, "big") + data
    return f + crc16(f).to_bytes(2, "big")


def person_id(d):
    return int.from_bytes(d[0:5], "big")


def handle(device, cmd, d):
    if cmd == 0x32:
        with LOCK:
            return 0, b"ANVIZ-STANDIN".ljust(16, b"\0") + len(PERSONS).to_bytes(3, "big")
    if cmd == 0x72:
        n = d[0]
        for p in range(n):
            r = d[1 + p * 37:1 + (p + 1) * 37]
            nome = r[12:32]
            nome = nome.decode("ascii", "replace") if 0 not in nome[0::2] or not any(nome) else nome.decode("utf-16-be", "replace")
            with LOCK:
                PERSONS[person_id(r)] = {"password": int.from_bytes(r[5:8], "big"), "card": int.from_bytes(r[8:12], "big"),
                                         "name": nome.strip(), "group": r[33], "fpmark": r[35]}
            print("person %d '%s' kept" % (person_id(r), nome.strip()))
        return 0, b""
    if cmd == 0x5F:
        with LOCK:
            TEMPLATES[(person_id(d), d[5])] = bytes(d[6:])
        return 0, b""
    if cmd == 0x5C:
        pid, dedo, etapa = person_id(d), d[5], d[6]
        with LOCK:
            if etapa == 1:
                semente = ("%d/%d" % (pid, dedo)).encode()
                TEMPLATES[(pid, dedo)] = b"".join(hashlib.sha256(semente + bytes([i])).digest() for i in range(11))[:338]
        return 0, b""
    if cmd == 0x44:
        with LOCK:
            t = TEMPLATES.get((person_id(d), d[5]))
        return (0, t) if t else (1, b"")
    if cmd == 0x4C:
        pid, qual = person_id(d), d[5]
        with LOCK:
            if qual == 255:
                achou = PERSONS.pop(pid, None) is not None
                for k in [k for k in TEMPLATES if k[0] == pid]:
                    achou = TEMPLATES.pop(k) is not None or achou
            else:
                achou = TEMPLATES.pop((pid, qual), None) is not None
        return (0 if achou else 1), b""
    if cmd == 0x4E:
        with LOCK:
            n, RECORDS[0] = RECORDS[0], 0
        return 0, n.to_bytes(3, "big")
    if cmd == 0x79:
        print("lock opened on device %d" % device)
        with LOCK:
            RECORDS[0] += 1
        return 0, b""
    return 0x02, b""


def leitura(device, pid):
    with LOCK:
        conhecido = pid in PERSONS
        RECORDS[0] += 1
        clientes = list(CLIENTS)
    t = time.localtime()
    data = pid.to_bytes(5, "big") + bytes([0 if conhecido else 1, t.tm_year - 2000, t.tm_mon, t.tm_mday, t.tm_hour, t.tm_min, t.tm_sec])
    frame = answer(device, 0x5F, 0, data)            # 0x5F | 0x80 = 0xDF: real-time record
    for c in clientes:
        try:
            c.sendall(frame)
        except OSError:
            pass


class Handler(socketserver.BaseRequestHandler):
    def handle(self):
        with LOCK:
            CLIENTS.add(self.request)
        buf, device = b"", 0
        try:
            while True:
                data = self.request.recv(4096)
                if not data:
                    break
                buf += data
                while buf:
                    if buf[0] != 0xA5:
                        nl = buf.find(b"\n")
                        if nl < 0:
                            break
                        linha, buf = buf[:nl].decode("ascii", "replace").split(), buf[nl + 1:]
                        if len(linha) == 2 and linha[0].upper() == "LER":
                            leitura(device, int(linha[1]))
                        continue
                    if len(buf) < 10:
                        break
                    n = (buf[6] << 8) | buf[7]
                    if len(buf) < 10 + n:
                        break
                    frame, buf = buf[:10 + n], buf[10 + n:]
                    if crc16(frame[:8 + n]) != int.from_bytes(frame[8 + n:10 + n], "big"):
                        print("CRC error, frame ignored")
                        continue
                    device = int.from_bytes(frame[1:5], "big")
                    if frame[5] == 0x5C:
                        time.sleep(0.3)           # the finger on the sensor: the enrolment answer comes later
                    result, resp = handle(device, frame[5], frame[8:8 + n])
                    self.request.sendall(answer(device, frame[5], result, resp))
        except OSError:
            pass
        finally:
            with LOCK:
                CLIENTS.discard(self.request)


class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


if __name__ == "__main__":
    p = argparse.ArgumentParser()
    p.add_argument("--port", type=int, default=5010)
    a = p.parse_args()
    print("Anviz stand-in on 127.0.0.1:%d" % a.port, flush=True)
    Server(("127.0.0.1", a.port), Handler).serve_forever()

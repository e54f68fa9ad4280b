#!/usr/bin/env python3
"""Stand-in for a Linear "Controladora Ethernet" board on 127.0.0.1, speaking the frame layout of
Framework.SDK.LinearControladoraEthernet (STX "STX", length of payload+checksum high byte first,
payload 0x00 <command> <data>, byte-sum checksum, "ETX"). Not the vendor's firmware.

It listens on the event port (PortaTCP1) and the command port (PortaTCP2) and answers each command
with the same command byte:
  0x62 read clock -> seg min hor dia mes ano   0x63 set clock
  0x67 write device / 0x68 delete device       -> 00 ok, 01 not found (kept in memory)
  0x6B/0x6C/0x6D/0x6E route, readers, journey, shifts -> kept in memory
  0x75 relay <device> <board address> <output> -> relay opens and an event 0x69 subtype 06 (exit
       by button/relay) goes to every connected client.
A text line on either port stands for a card/remote at a reader:
  "LER <tipo> <serial hex> [leitora]"     -> event 0x69 subtype 01 when the device is registered and
                                             inside its validity, else subtype 02
  "PANICO <tipo> <serial hex> [leitora]"  -> event 0x74 subtype 09 (panic)
Run: python3 linear_standin.py --port1 9000 --port2 9001 [--endereco 1]
"""
import argparse, datetime, socketserver, threading

STX, ETX = b"STX", b"ETX"
LOCK = threading.Lock()
CLIENTS = set()
DEVICES = {}        # (tipo, serial) -> dict
CONFIG = {}
CLOCK = [datetime.timedelta(0)]
ARGS = None


def frame(payload):
    payload = bytes(payload)
    n = len(payload) + 1
    return STX + bytes([n >> 8, n & 0xFF]) + payload + bytes([sum(payload) & 0xFF]) + ETX


def now():
    return datetime.datetime.now() + CLOCK[0]


def event(cmd, subtipo, tipo, serial, leitora=0, saida=0):
    d = now()
    reported = serial & 0xFFFFFF if tipo == 3 else serial      # cards are read as facility + code
    payload = [0x00, cmd, tipo, subtipo, 0x00, ARGS.endereco - 1, tipo] + list(reported.to_bytes(6, "big")) + [0, 0,
               d.second, d.minute, d.hour, d.day, d.month, d.year - 2000, 0x00, (leitora & 3) | ((saida & 0x0F) << 4), 0x00]
    data = frame(payload)
    with LOCK:
        for c in list(CLIENTS):
            try:
                c.sendall(data)
            except OSError:
                CLIENTS.discard(c)
    print("event %02X subtype %02d device %d serial %X reader %d" % (cmd, subtipo, tipo, serial, leitora))


def handle_command(p):
    cmd = p[1]
    if cmd == 0x62:
        d = now()
        return [0x00, 0x62, d.second, d.minute, d.hour, d.day, d.month, d.year - 2000]
    if cmd == 0x63:
        hor, mi, se, dia, mes, ano = p[2:8]
        CLOCK[0] = datetime.datetime(2000 + ano, mes, dia, hor, mi, se) - datetime.datetime.now()
        return [0x00, 0x63, 0x00]
    if cmd == 0x67:
        tipo, serial = p[2], int.from_bytes(p[3:9], "big")
        ini = datetime.date((p[18] << 8) | p[19], p[17], p[16])
        fim = datetime.date((p[22] << 8) | p[23], p[21], p[20])
        with LOCK:
            DEVICES[(tipo, serial)] = {"rota": p[11], "flags": p[12], "status": p[13], "inicio": ini, "fim": fim,
                                       "rotulo": bytes(p[24:42]).decode("ascii", "replace").strip()}
        print("device written: tipo %d serial %X valid %s..%s" % (tipo, serial, ini, fim))
        return [0x00, 0x67, 0x00]
    if cmd == 0x68:
        key = (p[2], int.from_bytes(p[3:9], "big"))
        with LOCK:
            found = DEVICES.pop(key, None)
        return [0x00, 0x68, 0x00 if found else 0x01]
    if cmd in (0x6B, 0x6C, 0x6D, 0x6E):
        CONFIG[(cmd, p[2])] = bytes(p[3:])
        return [0x00, cmd, 0x00]
    if cmd == 0x75:
        dispositivo, endereco, saida = p[2:5]
        print("relay %d opened on board %d" % (saida + 1, endereco + 1))
        threading.Timer(0.2, event, args=(0x69, 6, dispositivo, 0, saida & 3, saida)).start()
        return [0x00, 0x75, dispositivo, endereco, saida]
    return [0x00, cmd]


def read_card(kind, tipo, serial, leitora):
    with LOCK:
        dev = DEVICES.get((tipo, serial))
    if kind == "PANICO":
        return event(0x74, 9, tipo, serial, leitora)
    ok = dev is not None and dev["inicio"] <= now().date() <= dev["fim"] and dev["status"] & 0x02
    event(0x69, 1 if ok else 2, tipo, serial, leitora)


class Handler(socketserver.BaseRequestHandler):
    def handle(self):
        with LOCK:
            CLIENTS.add(self.request)
        buf = b""
        try:
            while True:
                data = self.request.recv(4096)
                if not data:
                    break
                buf += data
                while True:
                    i = buf.find(STX)
                    nl = buf.find(b"\n")
                    if nl >= 0 and (i < 0 or nl < i):
                        line, buf = buf[:nl].decode("ascii", "replace").split(), buf[nl + 1:]
                        if len(line) >= 3 and line[0].upper() in ("LER", "PANICO"):
                            read_card(line[0].upper(), int(line[1]), int(line[2], 16), int(line[3]) if len(line) > 3 else 0)
                        continue
                    if i < 0 or len(buf) < i + 5:
                        break
                    n = (buf[i + 3] << 8) | buf[i + 4]
                    if len(buf) < i + 8 + n:
                        break
                    body, buf = buf[i + 5:i + 5 + n], buf[i + 8 + n:]
                    if n < 3 or sum(body[:-1]) & 0xFF != body[-1]:
                        print("checksum error, frame ignored")
                        continue
                    self.request.sendall(frame(handle_command(body[:-1])))
        except OSError:
            pass
        finally:
            with LOCK:
                CLIENTS.discard(self.request)


class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


def main():
    global ARGS
    p = argparse.ArgumentParser()
    p.add_argument("--port1", type=int, default=9000)
    p.add_argument("--port2", type=int, default=9001)
    p.add_argument("--endereco", type=int, default=1)
    ARGS = p.parse_args()
    for port in (ARGS.port1, ARGS.port2):
        threading.Thread(target=Server(("127.0.0.1", port), Handler).serve_forever, daemon=True).start()
    print("Linear Ethernet stand-in on 127.0.0.1:%d/%d" % (ARGS.port1, ARGS.port2))
    threading.Event().wait()


if __name__ == "__main__":
    main()

#!/usr/bin/env python3
"""Stand-in for a Linear "Modulo Guarita" board on 127.0.0.1, speaking what the Processador's
csConexaoLinearModulo sends and reads: raw frames "payload + byte-sum checksum", no header. Not the vendor's firmware.

  00 0C (keep-alive)                      -> 00 0C dd mm aa hh mm ss (BCD) + checksum
  00 0D tipo endereco rele 01 (relay)     -> relay opens; event 00 04 with FTS 6 (command done)
  00 1D (update receivers)                -> 00 1D 00 + checksum
  00 43 00 <39 bytes> (add device)        -> 00 43 00 st: 00 kept, 02 already there, FE bad frame
  00 43 04 <39 bytes> (delete device)     -> 00 43 04 st: 00 deleted, 03 not found
Devices are kept by (kind nibble, 24-bit code) with the receivers' address mask (byte 10) and unit text.
A text line on any connection stands for a card/remote at a receiver:
  "LER <kind> <code hex> [endereco] [leitora]"   kind 1 = remote (TX), 3 = card (CT)
      -> event 00 04 (20 bytes): FTS 0 (granted) when the device is kept and enabled on that receiver address,
         else FTS 1; the code, receiver kind/address, reader and the BCD time.
  "EVENTO <kind> <code hex> [endereco]"           -> the same frame with FTS 9 (event)
Run: python3 linearmodulo_standin.py --port1 9100 --port2 9101
"""
import argparse, datetime, socketserver, threading

LOCK = threading.Lock()
CLIENTS, DEVICES = set(), {}


def bcd(v):
    return ((v // 10) << 4) | (v % 10)


def frame(payload):
    payload = bytes(payload)
    return payload + bytes([sum(payload) & 0xFF])


def push(data):
    with LOCK:
        clientes = list(CLIENTS)
    for c in clientes:
        try:
            c.sendall(data)
        except OSError:
            pass


def evento(fts, tipo, code, endereco=1, leitora=1):
    d = datetime.datetime.now()
    desc = [(fts << 4) | ((code >> 24) & 0x0F if tipo == 1 else 0), (code >> 16) & 0xFF, (code >> 8) & 0xFF, code & 0xFF,
            bcd(d.hour), bcd(d.minute), bcd(d.second), bcd(d.day), bcd(d.month), bcd(d.year % 100),
            (tipo << 4) | ((endereco - 1) & 0x0F), 0, 0, 0, ((leitora - 1) & 0x03) << 4, 0]
    push(frame([0x00, 0x04, 0x00] + desc))
    print("event FTS %d kind %d code %X receiver %d reader %d" % (fts, tipo, code, endereco, leitora))


def comando(p):
    if p[1] == 0x0C:
        d = datetime.datetime.now()
        return frame([0x00, 0x0C, bcd(d.day), bcd(d.month), bcd(d.year % 100), bcd(d.hour), bcd(d.minute), bcd(d.second)])
    if p[1] == 0x0D and len(p) >= 6:
        tipo, endereco, rele = p[2], p[3] + 1, p[4]
        print("relay %d of receiver %d (kind %d) opened" % (rele, endereco, tipo))
        threading.Timer(0.1, evento, args=(6, tipo, 0, endereco, 1)).start()
        return b""
    if p[1] == 0x1D:
        return frame([0x00, 0x1D, 0x00])
    if p[1] == 0x43 and len(p) >= 42:
        d = p[3:42]
        chave = (d[0] >> 4, int.from_bytes(d[1:4], "big") | ((d[0] & 0x0F) << 24 if d[0] >> 4 == 1 else 0))
        with LOCK:
            if p[2] == 0x00:
                st = 0x02 if chave in DEVICES else 0x00
                DEVICES[chave] = {"enderecos": d[10], "unidade": bytes(d[11:29]).decode("latin-1").strip()}
            else:
                st = 0x00 if DEVICES.pop(chave, None) else 0x03
        print("device %s kind %d code %X -> %02X" % ("add" if p[2] == 0 else "delete", chave[0], chave[1], st))
        return frame([0x00, 0x43, p[2], st])
    if p[1] == 0x43:
        return frame([0x00, 0x43, p[2] if len(p) > 2 else 0, 0xFE])
    return b""


def leitura(linha):
    tipo, code = int(linha[1]), int(linha[2], 16)
    endereco = int(linha[3]) if len(linha) > 3 else 1
    if linha[0] == "EVENTO":
        return evento(9, tipo, code, endereco)
    with LOCK:
        dev = DEVICES.get((tipo, code))
    ok = dev is not None and (dev["enderecos"] == 0 or dev["enderecos"] & (1 << (endereco - 1)))
    evento(0 if ok else 1, tipo, code, endereco, int(linha[4]) if len(linha) > 4 else 1)


class Handler(socketserver.BaseRequestHandler):
    def handle(self):
        with LOCK:
            CLIENTS.add(self.request)
        try:
            while True:
                data = self.request.recv(4096)
                if not data:
                    break
                texto = data.decode("latin-1").split()
                if texto and texto[0].upper() in ("LER", "EVENTO") and data.endswith(b"\n"):
                    texto[0] = texto[0].upper()
                    leitura(texto)
                    continue
                if len(data) >= 3 and sum(data[:-1]) & 0xFF != data[-1]:
                    print("checksum error, frame ignored")
                    continue
                resposta = comando(data[:-1] if len(data) > 2 else data)
                if resposta:
                    self.request.sendall(resposta)
        except OSError:
            pass
        finally:
            with LOCK:
                CLIENTS.discard(self.request)


class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


if __name__ == "__main__":
    a = argparse.ArgumentParser()
    a.add_argument("--port1", type=int, default=9100)
    a.add_argument("--port2", type=int, default=9101)
    a = a.parse_args()
    for porta in (a.port1, a.port2):
        threading.Thread(target=Server(("127.0.0.1", porta), Handler).serve_forever, daemon=True).start()
    print("Linear Modulo stand-in on 127.0.0.1:%d/%d" % (a.port1, a.port2), flush=True)
    threading.Event().wait()

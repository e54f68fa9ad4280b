#!/usr/bin/env python3
"""Stand-in for a SemParar NUC (UHF tag reader concentrator) on 127.0.0.1: it pushes one ASCII line per tag read,
space separated, in the form the Processador's csConexaoNUCSemParar reads (20 fields or more: [1] EPC,
[2] antenna id, [6] transponder code, [19] antenna serial). Not the vendor's software.

A line "LER <antenna id> <transponder code>" sent on any connection stands for a tag passing the antenna:
the read line goes to every connected client, with the EPC made from the transponder code and the
antenna serial from the antenna id.
Run: python3 nucsemparar_standin.py --port 5020
"""
import argparse, datetime, socketserver, threading

LOCK = threading.Lock()
CLIENTS = set()
SEQ = [0]


def leitura(antena, transponder):
    d = datetime.datetime.now()
    with LOCK:
        SEQ[0] += 1
        clientes = list(CLIENTS)
    epc = "E200" + transponder.encode().hex().upper().rjust(20, "0")[-20:]
    campos = ["TAG", epc, antena, d.strftime("%Y-%m-%d"), d.strftime("%H:%M:%S"), "RSSI-%d" % (40 + SEQ[0] % 30),
              transponder, str(SEQ[0])] + ["0"] * 11 + ["NUC%06d" % int(antena)]
    linha = (" ".join(campos)).encode("ascii")
    for c in clientes:
        try:
            c.sendall(linha)
        except OSError:
            pass
    print("read antenna %s transponder %s" % (antena, transponder), flush=True)


class Handler(socketserver.StreamRequestHandler):
    def handle(self):
        with LOCK:
            CLIENTS.add(self.request)
        try:
            for linha in self.rfile:
                p = linha.decode("ascii", "replace").split()
                if len(p) == 3 and p[0].upper() == "LER" and p[1].isdigit():
                    leitura(p[1], p[2])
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
    a.add_argument("--port", type=int, default=5020)
    a = a.parse_args()
    print("NUC SemParar stand-in on 127.0.0.1:%d" % a.port, flush=True)
    Server(("127.0.0.1", a.port), Handler).serve_forever()

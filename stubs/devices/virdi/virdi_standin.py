#!/usr/bin/env python3
"""Stand-in for a Virdi terminal: it connects to the Processador's Virdi server (the UCSAPI stand-in,
stubs/Virdi/UCSAPI.cs, ServerStart port 9870) and speaks that stub's tab-separated UTF-8 lines. Not the vendor's firmware.

  terminal -> server: TERMINAL id (on connect) | LOG userid authresult isauthorized rfid yyyy-MM-dd HH:mm:ss
                      FPMIN base64 | USERCOUNT admins users | USERINFO id name uniqueid card | USERDATA id name finger...
  server -> terminal: ADDUSER id uniqueid name isadmin isblacklist cards fingers | DELUSER id | DELALL | OPENDOOR
                      GETFP | GETUSERCOUNT | GETUSERINFO | GETUSERDATA id
Users are kept in memory. GETFP answers minutiae made from a scan counter; OPENDOOR logs the door opening.
A line "LER <user id or card>" on the control port stands for a person at the reader: LOG with authresult 0 and
isauthorized 1 when the user (or card) is kept and not blacklisted, else user 0, authresult 1, isauthorized 0.
Run: python3 virdi_standin.py --server 127.0.0.1:9870 --terminal 1 --control 9871
"""
import argparse, base64, datetime, hashlib, socket, socketserver, threading, time

LOCK = threading.Lock()
USERS = {}
CONN = [None]
SCANS = [0]


def enviar(*campos):
    s = CONN[0]
    if s is None:
        return False
    try:
        s.sendall(("\t".join(str(c) for c in campos) + "\n").encode("utf-8"))
        return True
    except OSError:
        return False


def comando(c):
    cmd = c[0]
    if cmd == "ADDUSER":
        with LOCK:
            USERS[c[1]] = {"unique": c[2], "name": c[3], "admin": c[4], "black": c[5],
                           "cards": [x for x in c[6].split(",") if x] if len(c) > 6 else [],
                           "fingers": [x for x in c[7].split(";") if x] if len(c) > 7 else []}
    elif cmd == "DELUSER":
        with LOCK:
            USERS.pop(c[1], None)
    elif cmd == "DELALL":
        with LOCK:
            USERS.clear()
    elif cmd == "OPENDOOR":
        print("door opened", flush=True)
    elif cmd == "GETFP":
        SCANS[0] += 1
        enviar("FPMIN", base64.b64encode(hashlib.sha512(b"scan%d" % SCANS[0]).digest() * 6).decode())
    elif cmd == "GETUSERCOUNT":
        with LOCK:
            admins = sum(1 for u in USERS.values() if u["admin"] == "1")
            enviar("USERCOUNT", admins, len(USERS) - admins)
    elif cmd == "GETUSERINFO":
        with LOCK:
            itens = list(USERS.items())
        for uid, u in itens:
            enviar("USERINFO", uid, u["name"], u["unique"], u["cards"][0] if u["cards"] else "")
    elif cmd == "GETUSERDATA":
        with LOCK:
            u = USERS.get(c[1])
        if u:
            enviar("USERDATA", c[1], u["name"], *u["fingers"])
    print("<", " ".join(c)[:100], flush=True)


def leitura(ident):
    with LOCK:
        uid = ident if ident in USERS else next((k for k, u in USERS.items() if ident in u["cards"]), None)
        ok = uid is not None and USERS[uid]["black"] != "1"
    enviar("LOG", uid if ok else 0, 0 if ok else 1, 1 if ok else 0, ident if uid != ident else "",
           datetime.datetime.now().strftime("%Y-%m-%d %H:%M:%S"))


def conectar(host, porta, terminal):
    while True:
        try:
            s = socket.create_connection((host, porta))
            CONN[0] = s
            enviar("TERMINAL", terminal)
            print("connected to %s:%d as terminal %d" % (host, porta, terminal), flush=True)
            for linha in s.makefile("r", encoding="utf-8"):
                comando(linha.rstrip("\r\n").split("\t"))
        except OSError:
            pass
        CONN[0] = None
        time.sleep(2)


class Controle(socketserver.StreamRequestHandler):
    def handle(self):
        for linha in self.rfile:
            p = linha.decode("utf-8", "replace").split()
            if len(p) == 2 and p[0].upper() == "LER":
                leitura(p[1])
                self.wfile.write(b"OK\n")


class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


if __name__ == "__main__":
    a = argparse.ArgumentParser()
    a.add_argument("--server", default="127.0.0.1:9870")
    a.add_argument("--terminal", type=int, default=1)
    a.add_argument("--control", type=int, default=9871)
    a = a.parse_args()
    host, porta = a.server.rsplit(":", 1)
    threading.Thread(target=Server(("127.0.0.1", a.control), Controle).serve_forever, daemon=True).start()
    conectar(host, int(porta), a.terminal)

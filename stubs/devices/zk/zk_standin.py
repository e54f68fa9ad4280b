#!/usr/bin/env python3
"""Stand-in for a ZKTeco terminal on 127.0.0.1, speaking the line protocol of the zkemkeeper stand-in
(stubs/zkemkeeper/CZKEM.cs: UTF-8, one command per line, tab-separated). Not the vendor's firmware.

  client -> terminal: USER id name password privilege enabled | CARD id number | TMP id finger flag template
                      DELUSER id | DELTMP id finger | UNLOCK seconds | TIME yyyy-MM-dd HH:mm:ss | ENROLL id finger flag
                      REFRESH | IDENTIFY | CANCEL
  terminal -> client: ATT id invalid state verify yyyy-MM-dd HH:mm:ss workcode | ALARM type id verified
                      HID card | FINGER | ENROLLED id finger result template | OPTION name value
Users, cards and templates are kept in memory. ENROLL answers FINGER then ENROLLED with a template made from
the id and finger. UNLOCK answers ALARM 8 0 0 (door opened by command).
A line "LER <id or card>" from any connection stands for a person at the reader: ATT goes to every client,
valid (invalid 0, verify 1 finger / 4 card) when the user or card is kept and enabled, else invalid 1.
"PANICO <id>" sends ALARM 1 <id> 1 (duress). The clock follows TIME.
Run: python3 zk_standin.py --port 4370
"""
import argparse, datetime, hashlib, base64, socketserver, threading

LOCK = threading.Lock()
CLIENTS, USERS, CARDS, TMPS = set(), {}, {}, {}
OFFSET = [datetime.timedelta(0)]


def send_all(*campos):
    linha = ("\t".join(str(c) for c in campos) + "\n").encode("utf-8")
    with LOCK:
        clientes = list(CLIENTS)
    for c in clientes:
        try:
            c.sendall(linha)
        except OSError:
            pass


def agora():
    return (datetime.datetime.now() + OFFSET[0]).strftime("%Y-%m-%d %H:%M:%S")


def comando(c, responder):
    cmd = c[0].upper()
    with LOCK:
        if cmd == "USER" and len(c) >= 6:
            USERS[c[1]] = {"name": c[2], "password": c[3], "privilege": c[4], "enabled": c[5] == "1"}
        elif cmd == "CARD" and len(c) >= 3:
            CARDS[c[2]] = c[1]
        elif cmd == "TMP" and len(c) >= 5:
            TMPS[(c[1], c[2])] = c[4]
        elif cmd == "DELUSER":
            USERS.pop(c[1], None)
            for k in [k for k, v in CARDS.items() if v == c[1]]:
                del CARDS[k]
        elif cmd == "DELTMP":
            for k in [k for k in TMPS if k[0] == c[1] and (int(c[2]) >= 10 or k[1] == c[2])]:
                del TMPS[k]
        elif cmd == "TIME":
            OFFSET[0] = datetime.datetime.strptime(c[1], "%Y-%m-%d %H:%M:%S") - datetime.datetime.now()
    if cmd == "UNLOCK":
        print("door unlocked for %s s" % c[1], flush=True)
        responder("ALARM", 8, 0, 0)
    elif cmd == "ENROLL":
        tmp = base64.b64encode(hashlib.sha512(("%s/%s" % (c[1], c[2])).encode()).digest() * 4).decode()
        with LOCK:
            TMPS[(c[1], c[2])] = tmp
        responder("FINGER")
        responder("ENROLLED", c[1], c[2], 0, tmp)
    elif cmd in ("LER", "PANICO"):
        leitura(cmd, c[1])
    print("<", " ".join(c)[:120], flush=True)


def leitura(cmd, ident):
    if cmd == "PANICO":
        return send_all("ALARM", 1, ident, 1)
    with LOCK:
        uid, verify = (ident, 1) if ident in USERS else (CARDS.get(ident), 4)
        ok = uid is not None and USERS.get(uid, {}).get("enabled", False)
    send_all("ATT", uid or ident, 0 if ok else 1, 0, verify, agora(), 0)


class Handler(socketserver.StreamRequestHandler):
    def handle(self):
        with LOCK:
            CLIENTS.add(self.request)

        def responder(*campos):
            self.request.sendall(("\t".join(str(x) for x in campos) + "\n").encode("utf-8"))
        try:
            for linha in self.rfile:
                c = linha.decode("utf-8", "replace").rstrip("\r\n").split("\t")
                if len(c) == 1:
                    c = c[0].split()
                if c and c[0]:
                    comando(c, responder)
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
    a.add_argument("--port", type=int, default=4370)
    a = a.parse_args()
    print("ZKTeco stand-in on 127.0.0.1:%d" % a.port, flush=True)
    Server(("127.0.0.1", a.port), Handler).serve_forever()

#!/usr/bin/env python3
"""Stand-in for an Idemia MorphoAccess terminal on 127.0.0.1, speaking the line protocol of the Morpho SDK
stand-in (stubs/Morpho/Maci.cs: one request line, one answer, tab-separated, UTF-8). Not the vendor's firmware.

  ADDUSER id first last bio -> OK, or ERR id USERS_ALREADY_EXISTS     (users kept in memory)
  DELUSER id                -> OK, or ERR id USERS_NOT_FOUND
  ACQUIRE ids               -> RECORD bio with one template per finger named, made from the finger names
                               and the acquisition count (FAIL TIMEOUT when no finger is named)
  LOGS start end            -> LOG id yyyyMMddTHHmmss action status userid, one line per log in [start, end]
                               (end 0 = up to the last), then END
  GRANT ms                  -> OK; logs LOG_ACTION_HOST_GRANTED_ACCESS ACTION_PASS for user 0
A line "LER <user id>" from a second connection stands for a finger at the sensor: it logs
LOG_ACTION_USER_CONTROL_SUCCESSFUL ACTION_PASS when the user is kept, else LOG_ACTION_USER_CONTROL_FAILED
ACTION_FAIL; the answer is OK.
Run: python3 morpho_standin.py --port 11010
"""
import argparse, base64, datetime, hashlib, socketserver, threading

LOCK = threading.Lock()
USERS, LOGS = {}, []
ACQ = [0]


def log(acao, status, uid):
    with LOCK:
        LOGS.append([str(len(LOGS) + 1), datetime.datetime.now().strftime("%Y%m%dT%H%M%S"), acao, status, uid])


def pedido(c):
    cmd = c[0].upper()
    if cmd == "ADDUSER":
        with LOCK:
            if c[1] in USERS:
                return ["ERR", c[1], "USERS_ALREADY_EXISTS"]
            USERS[c[1]] = {"nome": " ".join(c[2:4]), "bio": c[4] if len(c) > 4 else ""}
        return ["OK"]
    if cmd == "DELUSER":
        with LOCK:
            return ["OK"] if USERS.pop(c[1], None) else ["ERR", c[1], "USERS_NOT_FOUND"]
    if cmd == "ACQUIRE":
        dedos = [d for d in (c[1] if len(c) > 1 else "").split(";") if d]
        if not dedos:
            return ["FAIL", "TIMEOUT"]
        ACQ[0] += 1
        bio = ";".join("%s:MORPHO_PK_COMP:%s" % (d, base64.b64encode(hashlib.sha256(("%s/%d" % (d, ACQ[0])).encode()).digest() * 8).decode())
                       for d in dedos)
        return ["RECORD", bio]
    if cmd == "LOGS":
        ini, fim = int(c[1]), int(c[2])
        with LOCK:
            linhas = [["LOG"] + l for l in LOGS if int(l[0]) >= ini and (fim == 0 or int(l[0]) <= fim)]
        return linhas + [["END"]]
    if cmd == "GRANT":
        log("LOG_ACTION_HOST_GRANTED_ACCESS", "ACTION_PASS", "0")
        return ["OK"]
    if cmd == "LER":
        with LOCK:
            ok = c[1] in USERS
        log("LOG_ACTION_USER_CONTROL_SUCCESSFUL" if ok else "LOG_ACTION_USER_CONTROL_FAILED", "ACTION_PASS" if ok else "ACTION_FAIL", c[1])
        return ["OK"]
    return ["ERR", "", "ERROR"]


class Handler(socketserver.StreamRequestHandler):
    def handle(self):
        try:
            for linha in self.rfile:
                c = linha.decode("utf-8", "replace").rstrip("\r\n").split("\t")
                if len(c) == 1:
                    c = c[0].split()
                if not c or not c[0]:
                    continue
                r = pedido(c)
                linhas = r if r and isinstance(r[0], list) else [r]
                self.wfile.write("".join("\t".join(l) + "\n" for l in linhas).encode("utf-8"))
                print("<", " ".join(c)[:100], "->", linhas[-1][0], flush=True)
        except OSError:
            pass


class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


if __name__ == "__main__":
    a = argparse.ArgumentParser()
    a.add_argument("--port", type=int, default=11010)
    a = a.parse_args()
    print("MorphoAccess stand-in on 127.0.0.1:%d" % a.port, flush=True)
    Server(("127.0.0.1", a.port), Handler).serve_forever()

#!/usr/bin/env python3
"""Stand-in for an Intelbras/Dahua camera/DVR on 127.0.0.1, answering the dhnetsdk stand-in
(stubs/dhnetsdk/dhnetsdk.c) with one text line each way. Not the vendor's firmware.

  LOGIN user password            -> OK <serial> <channels> when they match --user/--password, else ERR 100
                                    (the serial is made from the port, so each stand-in is one device)
  FACEADD id group name base64   -> OK (face kept; ERR 2 when the picture is empty)
  FACEDEL id                     -> OK | ERR 3
  FACEFIND id|*                  -> COUNT n (faces kept with that id, or all)
A control line from any other connection (one that did not log in) stands for what the camera sees and goes
to every logged-in connection:
  PLACA <plate> [lane]           -> PLATE <plate> <color> <lane>
  FACE <id>                      -> FACE <id> <similarity> when the face is kept, else FACE 0 0
  ALARM <type> <channel>         -> ALARM <type> <states> (that channel on; ALARMOFF <type> turns all off)
Run: python3 dahua_standin.py --port 37777 [--user admin --password admin --channels 4]
"""
import argparse, base64, socketserver, threading, zlib

LOCK = threading.Lock()
SESSIONS, FACES = set(), {}
ARGS = None


def broadcast(linha):
    with LOCK:
        alvos = list(SESSIONS)
    for s in alvos:
        try:
            s.sendall((linha + "\n").encode())
        except OSError:
            pass
    print(">", linha, flush=True)


def comando(p, logado):
    cmd = p[0].upper()
    if cmd == "LOGIN" and len(p) == 3:
        if p[1] == ARGS.user and p[2] == ARGS.password:
            return "OK DH%08X %d" % (zlib.crc32(b"%d" % ARGS.port), ARGS.channels), True
        return "ERR 100", False
    if not logado:
        if cmd == "PLACA" and len(p) >= 2:
            broadcast("PLATE %s %s %d" % (p[1].upper(), "White" if sum(map(ord, p[1])) % 2 else "Yellow", int(p[2]) if len(p) > 2 else 1))
        elif cmd == "FACE" and len(p) == 2:
            with LOCK:
                f = FACES.get(p[1])
            broadcast("FACE %s %d" % (p[1], 80 + zlib.crc32(f["foto"]) % 20) if f else "FACE 0 0")
        elif cmd in ("ALARM", "ALARMOFF") and len(p) >= 2:
            canal = int(p[2]) if len(p) > 2 else 0
            broadcast("ALARM %s %s" % (p[1], "".join("1" if cmd == "ALARM" and i == canal else "0" for i in range(ARGS.channels))))
        return None, logado
    if cmd == "FACEADD" and len(p) >= 5:
        foto = b"" if p[4] == "-" else base64.b64decode(p[4])
        if not foto:
            return "ERR 2", logado
        with LOCK:
            FACES[p[1]] = {"grupo": p[2], "nome": p[3].replace("_", " "), "foto": foto}
        print("face %s (%s) kept, %d bytes" % (p[1], p[3], len(foto)), flush=True)
        return "OK", logado
    if cmd == "FACEDEL":
        with LOCK:
            return ("OK" if FACES.pop(p[1], None) else "ERR 3"), logado
    if cmd == "FACEFIND":
        with LOCK:
            n = len(FACES) if p[1] == "*" else (1 if p[1] in FACES else 0)
        return "COUNT %d" % n, logado
    return "ERR 1", logado


class Handler(socketserver.StreamRequestHandler):
    def handle(self):
        logado = False
        try:
            for linha in self.rfile:
                p = linha.decode("utf-8", "replace").split()
                if not p:
                    continue
                resposta, agora = comando(p, logado)
                if agora and not logado:
                    with LOCK:
                        SESSIONS.add(self.request)
                logado = agora
                if resposta:
                    self.request.sendall((resposta + "\n").encode())
        except OSError:
            pass
        finally:
            with LOCK:
                SESSIONS.discard(self.request)


class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


if __name__ == "__main__":
    a = argparse.ArgumentParser()
    a.add_argument("--port", type=int, default=37777)
    a.add_argument("--user", default="admin")
    a.add_argument("--password", default="admin")
    a.add_argument("--channels", type=int, default=4)
    ARGS = a.parse_args()
    print("Dahua stand-in on 127.0.0.1:%d" % ARGS.port, flush=True)
    Server(("127.0.0.1", ARGS.port), Handler).serve_forever()

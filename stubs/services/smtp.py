#!/usr/bin/env python3
# Stand-in for the SMTP server the services and the client send e-mail through (ADM_Parametro EmailHost/EmailPorta):
# a plain SMTP responder on 127.0.0.1 that keeps each message it receives as a .eml file (envelope in X- headers)
# in --dir. No TLS, no AUTH offered (the program's SmtpClient then sends without logging in).
import argparse, os, socketserver, time

class Sessao(socketserver.StreamRequestHandler):
    def responder(self, texto):
        self.wfile.write((texto + "\r\n").encode("ascii"))

    def handle(self):
        self.responder("220 127.0.0.1 SMTP stand-in")
        remetente, destinos = "", []
        while True:
            linha = self.rfile.readline()
            if not linha:
                return
            comando = linha.decode("latin-1").rstrip("\r\n")
            verbo = comando[:4].upper()
            if verbo in ("EHLO", "HELO"):
                self.responder("250 127.0.0.1")
            elif verbo == "MAIL":
                remetente, destinos = comando.split(":", 1)[1].strip(), []
                self.responder("250 OK")
            elif verbo == "RCPT":
                destinos.append(comando.split(":", 1)[1].strip())
                self.responder("250 OK")
            elif verbo == "DATA":
                self.responder("354 End data with <CR><LF>.<CR><LF>")
                partes = []
                while True:
                    l = self.rfile.readline()
                    if not l or l in (b".\r\n", b".\n"):
                        break
                    partes.append(l[1:] if l.startswith(b"..") else l)
                nome = os.path.join(self.server.pasta, "%d-%d.eml" % (time.time() * 1000, len(os.listdir(self.server.pasta))))
                with open(nome, "wb") as f:
                    f.write(("X-Mail-From: %s\r\nX-Rcpt-To: %s\r\n" % (remetente, ", ".join(destinos))).encode("latin-1"))
                    f.writelines(partes)
                self.responder("250 OK stored " + os.path.basename(nome))
            elif verbo == "QUIT":
                self.responder("221 Bye")
                return
            elif verbo in ("RSET", "NOOP"):
                self.responder("250 OK")
            else:
                self.responder("502 Command not implemented")

if __name__ == "__main__":
    a = argparse.ArgumentParser()
    a.add_argument("--port", type=int, default=2525)
    a.add_argument("--dir", default="mails")
    o = a.parse_args()
    os.makedirs(o.dir, exist_ok=True)
    socketserver.ThreadingTCPServer.allow_reuse_address = True
    with socketserver.ThreadingTCPServer(("127.0.0.1", o.port), Sessao) as s:
        s.pasta = o.dir
        s.serve_forever()

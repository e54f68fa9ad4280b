#!/usr/bin/env python3
# Stand-in for the FTP server ServiceBackup uploads the .bak to (ADM_Parametro HostFTP/PortaFTP/UsuarioFTP/SenhaFTP):
# a small FTP server on 127.0.0.1 (passive mode, binary) that checks the one user/password it is given and stores
# each STOR under --dir with the name sent; NLST (F12 > BACKUP "VALIDAR FTP") lists what --dir holds.
import argparse, os, socket, socketserver

class Sessao(socketserver.StreamRequestHandler):
    def responder(self, texto):
        self.wfile.write((texto + "\r\n").encode("utf-8"))

    def handle(self):
        self.responder("220 FTP stand-in")
        usuario, logado, passivo = None, False, None
        while True:
            linha = self.rfile.readline()
            if not linha:
                return
            comando = linha.decode("utf-8").rstrip("\r\n")
            verbo, _, arg = comando.partition(" ")
            verbo = verbo.upper()
            if verbo == "USER":
                usuario = arg
                self.responder("331 Password required")
            elif verbo == "PASS":
                logado = usuario == self.server.usuario and arg == self.server.senha
                self.responder("230 Logged in" if logado else "530 Login incorrect")
            elif verbo == "QUIT":
                self.responder("221 Bye")
                return
            elif not logado:
                self.responder("530 Not logged in")
            elif verbo in ("TYPE", "MODE", "STRU", "OPTS", "NOOP"):
                self.responder("200 OK")
            elif verbo == "SYST":
                self.responder("215 UNIX Type: L8")
            elif verbo == "PWD":
                self.responder('257 "/"')
            elif verbo == "CWD":
                self.responder("250 OK")
            elif verbo in ("PASV", "EPSV"):
                passivo = socket.socket()
                passivo.bind(("127.0.0.1", 0))
                passivo.listen(1)
                porta = passivo.getsockname()[1]
                if verbo == "EPSV":
                    self.responder("229 Entering Extended Passive Mode (|||%d|)" % porta)
                else:
                    self.responder("227 Entering Passive Mode (127,0,0,1,%d,%d)" % (porta >> 8, porta & 255))
            elif verbo == "STOR" and passivo:
                self.responder("150 Ok to send data")
                dados, _ = passivo.accept()
                caminho = os.path.join(self.server.pasta, os.path.basename(arg.replace("\\", "/")))
                with open(caminho, "wb") as f:
                    while True:
                        b = dados.recv(65536)
                        if not b:
                            break
                        f.write(b)
                dados.close(); passivo.close(); passivo = None
                self.responder("226 Transfer complete")
            elif verbo == "NLST" and passivo:
                self.responder("150 Here comes the directory listing")
                dados, _ = passivo.accept()
                dados.sendall("".join(nome + "\r\n" for nome in sorted(os.listdir(self.server.pasta))).encode("utf-8"))
                dados.close(); passivo.close(); passivo = None
                self.responder("226 Directory send OK")
            else:
                self.responder("502 Command not implemented")

if __name__ == "__main__":
    a = argparse.ArgumentParser()
    a.add_argument("--port", type=int, default=2121)
    a.add_argument("--dir", default="ftp")
    a.add_argument("--user", default="backup")
    a.add_argument("--password", default="backup")
    o = a.parse_args()
    os.makedirs(o.dir, exist_ok=True)
    socketserver.ThreadingTCPServer.allow_reuse_address = True
    with socketserver.ThreadingTCPServer(("127.0.0.1", o.port), Sessao) as s:
        s.pasta, s.usuario, s.senha = o.dir, o.user, o.password
        s.serve_forever()

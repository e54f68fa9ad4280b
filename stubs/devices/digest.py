"""HTTP Digest authentication (RFC 2617, MD5, qop=auth) shared by the device stand-ins that ask for it
(hikvision/, intelbras/). Not any vendor's code."""
import hashlib, re, secrets

NONCES = set()


def _md5(s):
    return hashlib.md5(s.encode()).hexdigest()


def challenge(handler, realm):
    """Answers 401 with a fresh nonce."""
    nonce = secrets.token_hex(16)
    NONCES.add(nonce)
    body = b"Unauthorized"
    handler.send_response(401)
    handler.send_header("WWW-Authenticate", 'Digest realm="%s", qop="auth", nonce="%s", opaque="%s", algorithm=MD5'
                        % (realm, nonce, _md5(realm)))
    handler.send_header("Content-Length", str(len(body)))
    handler.end_headers()
    handler.wfile.write(body)


def authorized(handler, realm, user, password):
    """True when the request's Authorization header is a valid Digest answer for user/password."""
    h = handler.headers.get("Authorization", "")
    if not h.startswith("Digest "):
        return False
    f = dict((k, v1 or v2) for k, v1, v2 in re.findall(r'(\w+)=(?:"([^"]*)"|([^,\s]*))', h[7:]))
    if f.get("username") != user or f.get("nonce") not in NONCES:
        return False
    ha1 = _md5("%s:%s:%s" % (user, realm, password))
    ha2 = _md5("%s:%s" % (handler.command, f.get("uri", "")))
    if f.get("qop"):
        esperado = _md5("%s:%s:%s:%s:%s:%s" % (ha1, f["nonce"], f.get("nc", ""), f.get("cnonce", ""), f["qop"], ha2))
    else:
        esperado = _md5("%s:%s:%s" % (ha1, f["nonce"], ha2))
    return f.get("response") == esperado

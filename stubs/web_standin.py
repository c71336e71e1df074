#!/usr/bin/env python3
"""Stand-in for every web site nich_down reaches (boards, search services, proxy-list sites,
archive.is, web.archive.org, image hosts, the router page). An HTTP proxy on 127.0.0.1 that the
program reaches through http_proxy; CONNECT is answered with TLS, using a certificate for the host
signed by a CA made with openssl on first start.

usage: web_standin.py PORT SITE_FOLDER CA_FOLDER

GET serves SITE_FOLDER/<host>/<path> (a folder serves its index.html; a stored file whose name
holds the query wins over the bare path), with the file's modification time as Last-Modified.
The services that are not files:
- search on find.2ch.sc, find.5ch.net, ff2ch.syoboi.jp, dig.2ch.net, www.google.co.jp (STR, q or
  keywords; Google's site:HOST narrows the hosts): a page linking every stored read.cgi thread
  page whose text holds the keyword, with the thread's title as the link text, the page from
  start or OFFSET holding num or COUNT links (10 with start alone, else all);
- archive.is: the front page carries a fresh submitid; POST /submit/ with it records the url;
- web.archive.org: /save/<url> records the url;
- POST to a board's bbs.cgi records the posted fields.
Records are appended to SITE_FOLDER/archived.txt and SITE_FOLDER/posted.txt.
"""
import email.utils, json, mimetypes, os, re, secrets, socketserver, ssl, subprocess, sys, threading
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import urlsplit, parse_qs, unquote, unquote_to_bytes

SEARCH_HOSTS = {'find.2ch.sc', 'find.5ch.net', 'ff2ch.syoboi.jp', 'dig.2ch.net', 'www.google.co.jp'}
ENCODINGS = ('utf-8', 'cp932', 'euc_jp')
lock = threading.Lock()
tokens = set()


def make_ca():
    key, crt = os.path.join(CA, 'ca.key'), os.path.join(CA, 'ca.crt')
    if not os.path.exists(crt):
        os.makedirs(CA, exist_ok=True)
        subprocess.run(['openssl', 'req', '-x509', '-newkey', 'rsa:2048', '-nodes', '-days', '3650',
                        '-keyout', key, '-out', crt, '-subj', '/CN=nich_down web stand-in CA ' + secrets.token_hex(4)],
                       check=True, capture_output=True)


def context_for(host):
    with lock:
        base = os.path.join(CA, host)
        if not os.path.exists(base + '.crt'):
            ext = base + '.ext'
            with open(ext, 'w') as f:
                f.write('subjectAltName=DNS:%s\nbasicConstraints=CA:FALSE\n' % host)
            subprocess.run(['openssl', 'req', '-newkey', 'rsa:2048', '-nodes', '-keyout', base + '.key',
                            '-out', base + '.csr', '-subj', '/CN=' + host], check=True, capture_output=True)
            subprocess.run(['openssl', 'x509', '-req', '-in', base + '.csr', '-CA', os.path.join(CA, 'ca.crt'),
                            '-CAkey', os.path.join(CA, 'ca.key'), '-CAcreateserial', '-days', '3650',
                            '-extfile', ext, '-out', base + '.crt'], check=True, capture_output=True)
        ctx = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
        ctx.load_cert_chain(base + '.crt', base + '.key')
        return ctx


def decode(data):
    for enc in ENCODINGS:
        try:
            return data.decode(enc)
        except UnicodeDecodeError:
            pass
    return data.decode('latin-1')


def record(name, line):
    with lock, open(os.path.join(SITE, name), 'a', encoding='utf-8') as f:
        f.write(line + '\n')


class Handler(BaseHTTPRequestHandler):
    protocol_version = 'HTTP/1.1'
    scheme, tunnel_host = 'http', None

    def log_message(self, fmt, *args):
        sys.stderr.write('%s %s\n' % (self.tunnel_host or '', fmt % args))

    def target(self):
        if self.tunnel_host:
            return self.tunnel_host, urlsplit(self.path)
        u = urlsplit(self.path)
        return (u.hostname or self.headers.get('Host', '').split(':')[0]), u

    def send(self, code, body, ctype='text/html; charset=utf-8', mtime=None):
        self.send_response(code)
        self.send_header('Content-Type', ctype)
        if mtime is not None:
            self.send_header('Last-Modified', email.utils.formatdate(mtime, usegmt=True))
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_CONNECT(self):
        host = self.path.split(':')[0]
        self.send_response(200, 'Connection established')
        self.end_headers()
        conn = context_for(host).wrap_socket(self.connection, server_side=True)
        handler = Handler.__new__(Handler)
        handler.tunnel_host, handler.scheme = host, 'https'
        BaseHTTPRequestHandler.__init__(handler, conn, self.client_address, self.server)
        self.close_connection = True

    def do_HEAD(self):
        self.do_GET()

    def do_GET(self):
        host, u = self.target()
        query = parse_qs(u.query)
        if host in SEARCH_HOSTS and (query.keys() & {'STR', 'q', 'keywords'}):
            return self.search(host, query)
        if host == 'archive.is' and u.path in ('', '/'):
            token = secrets.token_urlsafe(16)
            tokens.add(token)
            return self.send(200, ('<form action="/submit/" method="post"><input type="hidden" '
                                   'name="submitid" value="%s"><input name="url"></form>' % token).encode())
        if host == 'web.archive.org' and u.path.startswith('/save/'):
            url = self.path.split('/save/', 1)[1]
            record('archived.txt', 'web.archive.org\t' + url)
            return self.send(200, b'<html><body>saved</body></html>')
        path = unquote(u.path)
        if path.endswith('/'):
            path += 'index.html'
        base = os.path.normpath(os.path.join(SITE, host, path.lstrip('/')))
        for f in ([base + '?' + unquote(u.query)] if u.query else []) + [base, os.path.join(base, 'index.html')]:
            if f.startswith(os.path.join(SITE, host)) and os.path.isfile(f):
                with open(f, 'rb') as fh:
                    return self.send(200, fh.read(), mimetypes.guess_type(f)[0] or 'text/html', os.path.getmtime(f))
        self.send(404, b'not found')

    def do_POST(self):
        host, u = self.target()
        body = self.rfile.read(int(self.headers.get('Content-Length', 0)))
        fields = {}
        for pair in body.split(b'&'):
            if b'=' in pair:
                k, v = pair.split(b'=', 1)
                fields[decode(unquote_to_bytes(k.replace(b'+', b' ')))] = decode(unquote_to_bytes(v.replace(b'+', b' ')))
        if host == 'archive.is' and u.path == '/submit/':
            if fields.get('submitid') not in tokens:
                return self.send(403, b'bad submitid')
            record('archived.txt', 'archive.is\t' + fields.get('url', ''))
            return self.send(200, b'<html><body>submitted</body></html>')
        if u.path.endswith('/bbs.cgi'):
            record('posted.txt', json.dumps(dict(fields, host=host), ensure_ascii=False))
            return self.send(200, '<html><body>書きこみが終わりました。</body></html>'.encode())
        self.send(404, b'not found')

    def search(self, host, query):
        words = ' '.join(v[0] for k, v in query.items() if k in ('STR', 'q', 'keywords')).split()
        sites = [w[5:] for w in words if w.startswith('site:')]
        words = [w for w in words if not w.startswith('site:')]
        links = []
        for top, _, files in os.walk(SITE):
            for name in files:
                rel = os.path.relpath(os.path.join(top, name), SITE)
                thread_host = rel.split(os.sep)[0]
                if '/test/read.cgi/' not in '/' + rel.replace(os.sep, '/') or name != 'index.html':
                    continue
                if sites and not any(thread_host.endswith(s) for s in sites):
                    continue
                with open(os.path.join(top, name), 'rb') as fh:
                    text = decode(fh.read())
                if all(w in text for w in words):
                    title = re.search(r'<title>(.*?)</title>', text)
                    links.append(('http://' + os.path.dirname(rel).replace(os.sep, '/') + '/', title.group(1) if title else 'スレ'))
        first = int((query.get('start') or query.get('OFFSET') or ['0'])[0])
        size = int((query.get('num') or query.get('COUNT') or ['10' if 'start' in query else '0'])[0]) or len(links)
        page = ''.join('<a href="%s">%s</a><br>\n' % l for l in sorted(links)[first:first + size])
        self.send(200, ('<html><body>%s</body></html>' % page).encode())


class Server(socketserver.ThreadingMixIn, HTTPServer):
    daemon_threads = True


if __name__ == '__main__':
    PORT, SITE, CA = int(sys.argv[1]), os.path.abspath(sys.argv[2]), os.path.abspath(sys.argv[3])
    os.makedirs(SITE, exist_ok=True)
    make_ca()
    Server(('127.0.0.1', PORT), Handler).serve_forever()

#!/usr/bin/env python3
"""Stand-in for the canteen panel web server, on 127.0.0.1.

POST /islem.php with islem=sms_gonder, numara and mesaj appends the message to the SMS
outbox file (one tab-separated line: time, firmaid, numara, mesaj); any other request to
islem.php is refused with an HTTP error and written nowhere.
GET /foto/<id>.jpg serves the student photo from the photo folder, 404 where there is none.

Usage: panel.py PORT OUTBOX_FILE PHOTO_FOLDER
"""
import os, sys, time
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs

PORT, OUTBOX, FOTO = int(sys.argv[1]), sys.argv[2], sys.argv[3]


class Panel(BaseHTTPRequestHandler):
    def do_POST(self):
        if self.path != '/islem.php':
            return self.send_error(404)
        body = self.rfile.read(int(self.headers.get('Content-Length', 0))).decode('utf-8')
        form = {k: v[0] for k, v in parse_qs(body, keep_blank_values=True).items()}
        if form.get('islem') != 'sms_gonder' or not form.get('numara') or not form.get('mesaj'):
            return self.send_error(400, 'islem=sms_gonder, numara ve mesaj gerekli')
        line = '\t'.join([time.strftime('%Y-%m-%d %H:%M:%S'), form.get('firmaid', ''),
                          form['numara'], form['mesaj'].replace('\n', ' ')])
        with open(OUTBOX, 'a', encoding='utf-8') as f:
            f.write(line + '\n')
        self.reply(200, b'OK', 'text/plain; charset=utf-8')

    def do_GET(self):
        name = os.path.basename(self.path)
        path = os.path.join(FOTO, name)
        if not self.path.startswith('/foto/') or not os.path.isfile(path):
            return self.send_error(404)
        with open(path, 'rb') as f:
            self.reply(200, f.read(), 'image/jpeg')

    def reply(self, code, data, kind):
        self.send_response(code)
        self.send_header('Content-Type', kind)
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)


if __name__ == '__main__':
    os.makedirs(FOTO, exist_ok=True)
    ThreadingHTTPServer(('127.0.0.1', PORT), Panel).serve_forever()

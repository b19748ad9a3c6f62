#!/usr/bin/env python3
"""Stand-in for the vendor's update web service and update directory, which can't be had here.

Usage: update_server.py PORT FOLDER   (listens on 127.0.0.1:PORT)
POST /webshelper/service.php  SOAP 1.1 RPC/encoded. CheckUpdates(Code, Version) answers the newest
    version that FOLDER/versions.txt ("<code> <major>.<minor>" a line) holds for Code when it is
    newer than Version, else "". Every other method, the licence calls among them, gets a SOAP Fault.
GET /<name>  the file FOLDER/<name>, case-insensitive as a Windows web server (FOLDER's names are
    lower case); when there is no such file, <name>.zip is packed from the folder FOLDER/<name>.
"""
import io
import os
import sys
import zipfile
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.sax.saxutils import escape

SOAP = 'http://schemas.xmlsoap.org/soap/envelope/'
ENVELOPE = ('<?xml version="1.0" encoding="utf-8"?><soap:Envelope xmlns:soap="' + SOAP + '" '
            'xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance" xmlns:xsd="http://www.w3.org/2001/XMLSchema">'
            '<soap:Body>%s</soap:Body></soap:Envelope>')
FOLDER = sys.argv[2]


def version(text):
    return tuple(int(part) for part in text.split('.'))


def check_updates(code, current):
    newest = ''
    with open(os.path.join(FOLDER, 'versions.txt')) as lines:
        for line in lines:
            fields = line.split()
            if len(fields) == 2 and fields[0] == code and (not newest or version(fields[1]) > version(newest)):
                newest = fields[1]
    return newest if newest and version(newest) > version(current) else ''


class Handler(BaseHTTPRequestHandler):
    def answer(self, status, body, content_type):
        self.send_response(status)
        self.send_header('Content-Type', content_type)
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_POST(self):
        if self.path != '/webshelper/service.php':
            return self.answer(404, b'', 'text/plain')
        request = ET.fromstring(self.rfile.read(int(self.headers['Content-Length'])))
        call = request.find('{%s}Body' % SOAP)[0]
        method = call.tag.split('}')[-1]
        args = {arg.tag.split('}')[-1]: arg.text or '' for arg in call}
        if method == 'CheckUpdates':
            status, body = 200, (
                '<ns:CheckUpdatesResponse xmlns:ns="http://schema.example.com" '
                'soap:encodingStyle="http://schemas.xmlsoap.org/soap/encoding/">'
                '<CheckUpdatesReturn xsi:type="xsd:string">%s</CheckUpdatesReturn></ns:CheckUpdatesResponse>'
                % escape(check_updates(args['Code'], args['Version'])))
        else:
            status, body = 500, ('<soap:Fault><faultcode>soap:Client</faultcode>'
                                 '<faultstring>%s is not served here</faultstring><detail/></soap:Fault>' % escape(method))
        self.answer(status, (ENVELOPE % body).encode('utf-8'), 'text/xml; charset=utf-8')

    def do_GET(self):
        path = os.path.join(FOLDER, self.path.lstrip('/').lower())
        if os.path.isfile(path):
            with open(path, 'rb') as file:
                return self.answer(200, file.read(), 'application/octet-stream')
        if path.endswith('.zip') and os.path.isdir(path[:-4]):
            packed = io.BytesIO()
            with zipfile.ZipFile(packed, 'w', zipfile.ZIP_DEFLATED) as package:
                for name in sorted(os.listdir(path[:-4])):
                    package.write(os.path.join(path[:-4], name), name)
            return self.answer(200, packed.getvalue(), 'application/zip')
        self.answer(404, b'', 'text/plain')


ThreadingHTTPServer(('127.0.0.1', int(sys.argv[1])), Handler).serve_forever()

# Stand-in for the image search service: searches and serves the PNG files in images/.
import http.server as web, os, sys, xml.etree.ElementTree as ET

REPLY = ('<Envelope xmlns="http://schemas.xmlsoap.org/soap/envelope/"><Body><SearchResponse xmlns="http://schemas.microsoft.com/'
         'MSNSearch/2005/09/fex"><Response><Responses><SourceResponse><Results>%s</Results></SourceResponse></Responses></Response></SearchResponse></Body></Envelope>')
RESULT = "<Result><Title>%s</Title><Image><ImageURL>http://%s/%s.png</ImageURL></Image></Result>"


class Handler(web.SimpleHTTPRequestHandler):
    def do_POST(self):
        body = ET.fromstring(self.rfile.read(int(self.headers["Content-Length"])))
        words = body.findtext(".//{*}Query").lower().split()
        names = sorted(n[:-4] for n in os.listdir() if all(w in n for w in words))
        results = "".join(RESULT % (n, self.headers["Host"], n) for n in names[:int(body.findtext(".//{*}Count"))])
        self.send_response(200)
        self.send_header("Content-Type", "text/xml")
        self.end_headers()
        self.wfile.write((REPLY % results).encode())


os.chdir(sys.path[0] + "/images")
web.HTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()

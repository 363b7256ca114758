# Stand-in for the spell service that sendSpellReq.aspx forwards to, checking with hunspell.
# Run as: python3 stubs/spell_service.py PORT
import subprocess, sys, urllib.parse, xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, HTTPServer

class Handler(BaseHTTPRequestHandler):
	def do_POST(self):
		lang = urllib.parse.parse_qs(urllib.parse.urlparse(self.path).query).get('lang', ['en'])[0]
		text = ET.fromstring(self.rfile.read(int(self.headers['Content-Length']))).findtext('text') or ''
		check = subprocess.run(['hunspell', '-i', 'utf-8', '-a', '-d', 'en_US' if lang == 'en' else lang],
			input='^' + text.replace('\n', ' ') + '\n', capture_output=True, encoding='utf-8')
		words = ''
		for line in check.stdout.splitlines()[1:]:
			if line.startswith(('&', '#')):
				head, _, suggestions = line.partition(': ')
				head = head.split()
				words += '<c o="%d" l="%d" s="0">%s</c>' % (int(head[-1]) - 1, len(head[1]), suggestions.replace(', ', '\t'))
		self.send_response(200)
		self.end_headers()
		self.wfile.write(('<?xml version="1.0" encoding="UTF-8"?><spellresult error="%d" clipped="0" charschecked="%d">%s</spellresult>'
			% (check.returncode != 0, len(text), words)).encode())

HTTPServer(('127.0.0.1', int(sys.argv[1])), Handler).serve_forever()

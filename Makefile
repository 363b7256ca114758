src/bin/SpellCheck.dll: $(wildcard src/*.cs src/googiespell/*.cs)
	mkdir -p src/bin
	mcs -target:library -r:System.Web -out:$@ $^

test: src/bin/SpellCheck.dll
	bash tests/run.sh

run: src/bin/SpellCheck.dll
	python3 stubs/spell_service.py 8081 & fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9000 & nginx -c $(CURDIR)/nginx.conf

.PHONY: test run

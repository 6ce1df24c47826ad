# Builds the stand-in library of stubs/, StalkerGo and its tests.
# make test: builds and runs the tests under Xvfb; make run: starts the program.
BIN = bin
TESTBIN = tests/bin
NUNIT = /usr/lib/nunit

all: $(BIN)/libwinapi.so $(BIN)/StalkerGo.exe

$(BIN)/libwinapi.so: stubs/winapi.c
	mkdir -p $(BIN)
	gcc -Wall -shared -fPIC -O2 -o $@ $<

$(BIN)/StalkerGo.exe: $(wildcard src/*.* src/Properties/* src/Resources/*)
	xbuild /nologo /verbosity:minimal src/StalkerGo.csproj

$(TESTBIN)/StalkerGo.Tests.dll: all $(wildcard tests/*.cs)
	mkdir -p $(TESTBIN)
	cp $(BIN)/StalkerGo.exe $(BIN)/StalkerGo.exe.config $(BIN)/libwinapi.so $(NUNIT)/nunit-console.exe $(NUNIT)/nunit-console.exe.config $(TESTBIN)/
	mcs -target:library -out:$@ -r:$(TESTBIN)/StalkerGo.exe -r:System.Windows.Forms -r:System.Drawing -pkg:nunit tests/*.cs

test: $(TESTBIN)/StalkerGo.Tests.dll
	cd $(TESTBIN) && xvfb-run -a mono nunit-console.exe StalkerGo.Tests.dll -domain=None -nologo

run: all
	mono $(BIN)/StalkerGo.exe

.PHONY: all test run

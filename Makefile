# `make test` builds the loader, its stand-ins and its tests, then runs the tests under Xvfb;
# `make run` starts the loader on the current display with its stand-ins.
STUBS := $(CURDIR)/stubs
RUNENV := MONO_IOMAP=all LD_LIBRARY_PATH=$(STUBS) LD_PRELOAD=$(STUBS)/libmodemlines.so PATH=$(STUBS):$$PATH

build: stubs/libuser32.so stubs/libmodemlines.so
	xbuild /nologo /v:minimal Loader.sln

stubs/libuser32.so: stubs/user32.c
	gcc -shared -fPIC -o $@ $<

stubs/libmodemlines.so: stubs/modemlines.c
	gcc -shared -fPIC -o $@ $< -ldl

test: build
	cd tests/bin && xvfb-run -a -s "-screen 0 1280x1024x24" env $(RUNENV) mono Loader.Tests.exe

run: build
	mkdir -p /windows/system32
	ln -sf $(STUBS)/explorer.exe /windows/explorer.exe
	ln -sf $(STUBS)/osk.exe /windows/system32/osk.exe
	cd src/bin && { $(STUBS)/gps-receiver.sh & gps=$$!; env $(RUNENV) mono Loader.exe; kill $$gps; }

.PHONY: build test run

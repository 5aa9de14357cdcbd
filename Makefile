export MONO_COM = MS
export LD_LIBRARY_PATH := $(CURDIR)/stubs:$(LD_LIBRARY_PATH)

stubs/libole32.so: stubs/*.c stubs/ole.h
	gcc -shared -fPIC -Wall -o $@ stubs/*.c -lm
	ln -sf libole32.so stubs/liboleaut32.so

test: stubs/libole32.so
	dotnet test tests

run: stubs/libole32.so
	dotnet build example -v q
	mono example/bin/Debug/net48/example.exe $(ARGS)

# Builds the program and the stand-ins in stubs/, runs the tests, starts the program.
# The stand-ins need: the click sound's null ALSA device, the fonts the forms were laid out with,
# libkernel32.so on the library path and the junqi-client stand-in on PATH.
export ALSA_CONFIG_PATH := $(CURDIR)/stubs/asound.conf
export FONTCONFIG_FILE := $(CURDIR)/stubs/fonts.conf
export LD_LIBRARY_PATH := $(CURDIR)/stubs
export PATH := $(CURDIR)/stubs:$(PATH)
export DOTNET_CLI_TELEMETRY_OPTOUT := 1
export DOTNET_NOLOGO := 1

STUBS = stubs/libkernel32.so stubs/junqi-client

build: $(STUBS)
	dotnet build src/Program.csproj

stubs/libkernel32.so: stubs/kernel32.c
	gcc -Wall -O2 -shared -fPIC -o $@ $<

stubs/junqi-client: stubs/junqi-client.c
	gcc -Wall -O2 -o $@ $<

# The tests keep their settings in a new temporary folder, not in the user's own.
test: $(STUBS)
	XDG_CONFIG_HOME=$$(mktemp -d) xvfb-run -a dotnet test tests/Tests.csproj

run: build
	mono src/bin/Debug/net48/Program.exe

.PHONY: build test run

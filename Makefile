# Builds the dashboard, its stand-ins in stubs/ and the tests; `make test` runs the tests,
# `make run` starts the dashboard with the stand-ins and the shipped installer database.
STUBS = stubs/bin/libDDB_DLL.so stubs/bin/libmsi.so stubs/bin/libuser32.so stubs/bin/EXCEL.EXE

export LD_LIBRARY_PATH := $(CURDIR)/stubs/bin
export MONO_IOMAP := all
MSI_DATABASE ?= $(CURDIR)/stubs/installer.db
export MSI_DATABASE

all: $(STUBS)
	xbuild /nologo /v:minimal tests/DesktopDashBoard.Tests.csproj

stubs/bin/lib%.so: stubs/%.c
	mkdir -p stubs/bin
	gcc -shared -fPIC -Wall -o $@ $<

stubs/bin/EXCEL.EXE: stubs/Excel.cs
	mkdir -p stubs/bin
	mcs -nologo -out:$@ $<

test: all
	xvfb-run -a nunit-console -nologo -noresult tests/bin/Debug/DesktopDashBoard.Tests.dll

run: all
	mono src/bin/Debug/DesktopDashBoard.exe

.PHONY: all test run

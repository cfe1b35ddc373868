#!/usr/bin/env bash
# Starts the editor against the instrument stand-in (stubs/Instrument): builds both, starts the
# stand-in on its pseudo-terminal (an optional .prj file given here is its project), and runs the
# editor under Mono with the modem-line preload and the font stand-in (Fonts/fonts.conf). The
# stand-in reads this console: "peak c e l r", "pressure p m" (0..15) move the meters.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
dotnet build "$here/Instrument/Instrument.csproj" -c Release -v q -nologo >&2
bin="$here/Instrument/bin/Release/net48"
export WIN32_SERIALPORT_DIR=${WIN32_SERIALPORT_DIR:-/tmp/win32-serialport}
export FONTCONFIG_FILE="$here/Fonts/fonts.conf"
mono "$bin/Instrument.exe" "$@" <&0 &
instrument=$!
trap 'kill $instrument 2>/dev/null; rm -f "$WIN32_SERIALPORT_DIR/instrument"' EXIT
LD_PRELOAD="$here/Instrument/bin/modemlines.so" mono "$bin/aFrameEdit.exe"

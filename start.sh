#!/bin/sh
# Starts the launcher as a user would: built, in a working copy of the stand-in game install outside the checkout
# (kept between starts), with the stand-in web services as its HTTP proxy, stopped when the launcher ends.
set -e
ROOT=$(cd "$(dirname "$0")" && pwd)
GAME=${SELVIZO_GAME:-$HOME/SelviZoGame}
PORT=${SELVIZO_PORT:-8765}
dotnet build "$ROOT/SelviZo.slnx" -nologo -v q
[ -d "$GAME" ] || cp -r "$ROOT/stubs/GameInstall" "$GAME"
for bin in ROCBin ROSBin 7WarBin 2WarBin; do
	mkdir -p "$GAME/$bin"
	cp "$ROOT/stubs/Kowloon/bin/Debug/net48/Kowloon.exe" "$GAME/$bin/"
done
mono "$ROOT/stubs/WebServices/bin/Debug/net48/WebServices.exe" "$PORT" "$ROOT/stubs/WebServices/WebServices.json" >> "$GAME/WebServices.log" 2>&1 &
trap "kill $!" EXIT
cd "$GAME"
export MONO_IOMAP=all http_proxy="http://127.0.0.1:$PORT/"
if [ -n "$DISPLAY" ]; then
	mono "$ROOT/src/bin/Debug/net48/SelviZo.exe"
else
	xvfb-run -a mono "$ROOT/src/bin/Debug/net48/SelviZo.exe"
fi

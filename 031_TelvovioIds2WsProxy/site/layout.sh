#!/bin/sh
# Lays out the site of the AIB gateway (031) for IIS or the IIS stand-in:
#   031_TelvovioIds2WsProxy/site/layout.sh [--no-build] [SITE_DIR]
# SITE_DIR (default: this folder) gets web.config and Global.asax (when it is another folder and has none),
# bin/ with the output of 031, aib/AibServer.ashx (the connector calls of the application server), and
# <dir>/<Class>.asmx for each web service class of src/ that is built.
# Start: mono stubs/IisSiteHost/bin/Debug/net48/IisSiteHost.exe --root SITE_DIR --port 8080
set -e
HERE=$(cd "$(dirname "$0")" && pwd)
PART=$(dirname "$HERE")
BUILD=1
if [ "$1" = "--no-build" ]; then BUILD=0; shift; fi
SITE=${1:-$HERE}
mkdir -p "$SITE/bin"
SITE=$(cd "$SITE" && pwd)
if [ $BUILD = 1 ]; then
  dotnet build "$PART/031_TelvovioIds2WsProxy.csproj" -nologo -v q -clp:NoSummary\;ErrorsOnly
fi
if [ "$SITE" != "$HERE" ]; then
  [ -f "$SITE/web.config" ] || cp "$HERE/web.config" "$SITE/"
  cp "$HERE/Global.asax" "$SITE/"
  mkdir -p "$SITE/aib" && cp "$HERE/aib/AibServer.ashx" "$SITE/aib/"
fi
cp "$PART"/bin/Debug/net48/*.dll "$SITE/bin/"
cp "$PART"/bin/Debug/net48/*.config "$SITE/bin/" 2>/dev/null || true
cd "$PART/src"
grep -rl "WebService(" --include=*.cs . | while read -r f; do
  grep -q "Remove=\"src/${f#./}\"" "$PART/031_TelvovioIds2WsProxy.csproj" && continue
  ns=$(grep -m1 -o "^ *namespace  *[A-Za-z0-9_.]*" "$f" | sed 's/^ *namespace  *//')
  dir=$(dirname "$f")
  grep -o "public \(partial \)\?class [A-Za-z0-9_]* *: *[A-Za-z0-9_.]*WebService\b" "$f" | sed 's/.*class \([A-Za-z0-9_]*\).*/\1/' | grep -v "^Base" | while read -r c; do
    mkdir -p "$SITE/$dir"
    echo "<%@ WebService Language=\"C#\" Class=\"$ns.$c\" %>" > "$SITE/$dir/$c.asmx"
  done
done
echo "site laid out in $SITE"

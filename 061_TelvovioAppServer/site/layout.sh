#!/bin/sh
# Lays out the site of the application server (061) for IIS or xsp4:
#   061_TelvovioAppServer/site/layout.sh [--no-build] [SITE_DIR]
# SITE_DIR defaults to this folder. It gets web.config, secured/web.config, Global.asax, GWAAPG05.tst (the revision
# marker the host reads its Revize from), bin/ with the output of
# 061 (Telvovio.App.Server.dll and its references, and 027 Telvovio.General.ApplicationServer.dll,
# the default module app, when it is built), apps/ (the apps root) and logs/, and apps.config
# from apps.config.in unless one is already there.
set -e
HERE=$(cd "$(dirname "$0")" && pwd)
PART=$(dirname "$HERE")
ROOT=$(dirname "$PART")
BUILD=1
if [ "$1" = "--no-build" ]; then BUILD=0; shift; fi
SITE=${1:-$HERE}
mkdir -p "$SITE"
SITE=$(cd "$SITE" && pwd)

if [ $BUILD = 1 ]; then
  dotnet build "$PART/061_TelvovioAppServer.csproj" -nologo -v q -clp:NoSummary\;ErrorsOnly
fi

mkdir -p "$SITE/bin" "$SITE/apps" "$SITE/logs"
if [ "$SITE" != "$HERE" ]; then
  cp "$HERE/web.config" "$HERE/Global.asax" "$HERE/GWAAPG05.tst" "$SITE/"
  mkdir -p "$SITE/secured"
  cp "$HERE/secured/web.config" "$SITE/secured/"
fi
cp "$PART"/bin/Debug/net48/*.dll "$SITE/bin/"
cp "$PART"/bin/Debug/net48/*.config "$SITE/bin/" 2>/dev/null || true
APPSERVER="$ROOT/027_TelvovioGeneralApplicationServer/bin/Debug/net48"
if [ -f "$APPSERVER/Telvovio.General.ApplicationServer.dll" ]; then
  cp -n "$APPSERVER"/*.dll "$SITE/bin/"
fi
if [ ! -f "$SITE/apps.config" ]; then
  sed "s|@SITE@|$SITE|g" "$HERE/apps.config.in" > "$SITE/apps.config"
fi
echo "site laid out in $SITE (start: xsp4 --address 127.0.0.1 --port 8080 --root $SITE --nonstop)"

#!/bin/sh
# Lays out the site of the application server (061) for IIS or xsp4:
#   061_TelvovioAppServer/site/layout.sh [--no-build] [SITE_DIR]
# SITE_DIR defaults to this folder. It gets web.config, secured/web.config, Global.asax, GWAAPG05.tst (the revision
# marker the host reads its Revize from), bin/ with the output of
# 061 (Telvovio.App.Server.dll and its references, and 027 Telvovio.General.ApplicationServer.dll,
# the default module app, when it is built), apps/ (the apps root) and logs/, and apps.config
# from apps.config.in unless one is already there.
# The module application apps/$APP (027's GApplication) gets bin/ with the built module assemblies
# (Telvovio.*.Server.dll of the *Server parts and what they load). The database of the profile $PROFILE is
# data/<profile>.sqlite (+ .vas), made from db/*.sql when missing; the registry profile SET_$PROFILE names it
# (Mono's registry: $MONO_REGISTRY_PATH, else /etc/mono/registry). Settings: APP (default Telvovio; empty: none),
# PROFILE (default TELVOVIO; empty: no database, no profile), DB_FILE (default SITE_DIR/data/<profile>.sqlite).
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
  dotnet build "$ROOT/Telvovio.sln" -nologo -v q -clp:NoSummary\;ErrorsOnly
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

APP=${APP-Telvovio}
PROFILE=${PROFILE-TELVOVIO}
if [ -n "$APP" ]; then
  APPBIN="$SITE/apps/$APP/bin"
  mkdir -p "$APPBIN"
  [ -f "$SITE/apps/$APP/apg.config" ] || echo "<app name=\"$APP\" />" > "$SITE/apps/$APP/apg.config"
  cp "$HERE/GWAAPG05.tst" "$SITE/apps/$APP/"
  for proj in "$ROOT"/*/*.csproj; do
    asm=$(sed -n 's|.*<AssemblyName>\(Telvovio\.[A-Za-z.]*\.Server\)</AssemblyName>.*|\1|p' "$proj")
    out="$(dirname "$proj")/bin/Debug/net48"
    if [ -n "$asm" ] && [ "$asm" != Telvovio.App.Server ] && [ -f "$out/$asm.dll" ]; then
      cp "$out"/*.dll "$APPBIN/"
      cp "$out"/*.dll.config "$APPBIN/" 2>/dev/null || true
    fi
  done
  cp "$SITE"/bin/*.dll "$SITE"/bin/*.config "$APPBIN/" 2>/dev/null || true
fi

if [ -n "$PROFILE" ]; then
  DB_FILE=${DB_FILE:-$SITE/data/$(echo "$PROFILE" | tr 'A-Z' 'a-z').sqlite}
  mkdir -p "$(dirname "$DB_FILE")"
  DB_FILE="$DB_FILE" PROFILE="$PROFILE" DB_SCRIPTS="$HERE/db" csharp -r:Mono.Data.Sqlite "$HERE/db/create-database.csx"
fi

echo "site laid out in $SITE, module application $APP (App-server-url http://127.0.0.1:8080/apg.ashx#$APP)"
echo "start: mono $ROOT/stubs/IisSiteHost/bin/Debug/net48/IisSiteHost.exe --root $SITE --port 8080"

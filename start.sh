#!/bin/bash
# Starts one program of the back end: ./start.sh NAME [ARGS]; ./start.sh alone lists the names.
cd "$(dirname "$0")"
ROOT="$(pwd)"
export MONO_IOMAP=all
name="$1"; shift

# NAME | how it runs (mono, gui, service, python or host) | its executable, from the root
programs() {
cat <<'LIST'
miraVo gui miraVo/bin/Debug/net48/miraVo.exe
hDatabaseErrorCheck service hDatabaseErrorCheck/bin/Debug/net48/hDatabaseErrorCheck.exe
hWatchdog service hWatchdog/bin/Debug/net48/hWatchdog.exe
SL1 service SL1/bin/Debug/net48/SL1.exe
Hobic service Hobic/bin/Debug/net48/Hobic.exe
PbxPeer mono stubs/PbxPeer/bin/Debug/net48/PbxPeer.exe
CardTerminalPeer mono stubs/CardTerminalPeer/bin/Debug/net48/CardTerminalPeer.exe
hBridgePeer mono stubs/hBridgePeer/bin/Debug/net48/hBridgePeer.exe
ClarionExample mono DLLForClarion/Example/bin/Debug/net48/ClarionExample.exe
ralroNorConsole mono ralroNorConsole/bin/Debug/net48/ralroNorConsole.exe
ralroNorWin gui ralroNorWin/bin/Debug/net48/ralroNorWin.exe
hNBackup service hNBackup/bin/Debug/net48/hNBackup.exe
hFileDialog gui hFileDialog/bin/Debug/net48/hFileDialog.exe
hClearCreditCard gui hClearCreditCard/bin/Debug/net48/hClearCreditCard.exe
hConvertCreditCard gui hConvertCreditCard/bin/Debug/net48/hConvertCreditCard.exe
hEmailDesigner gui hEmailDesigner/bin/Debug/net48/hEmailDesigner.exe
InterfaceConfiguration gui InterfaceConfiguration/bin/Debug/net48/InterfaceConfiguration.exe
TokenServer mono stubs/TokenServer/bin/Debug/net48/TokenServer.exe
FtpPeer python stubs/FtpPeer/ftp_peer.py
calvoLio gui calvoLio/bin/Debug/net48/calvolio.exe
UpdatePeer python stubs/UpdatePeer/update_peer.py
backend host stubs/HWebAPIHost/bin/Debug/net48/HWebAPIHost.exe
hLogViewerHAPI gui LogViewerHAPI/bin/Debug/net48/hLogViewerHAPI.exe
solraTix gui solraTix/bin/Debug/net48/solraTix.exe
LIST
}

line=$(programs | awk -v n="$name" '$1 == n')
if [ -z "$name" ] || [ -z "$line" ]; then
  echo "usage: ./start.sh NAME [ARGS]; the names:"; programs | awk '{print "  " $1}'
  [ -z "$name" ] && exit 0 || exit 2
fi
read -r _ how exe <<< "$line"
[ -f "$ROOT/$exe" ] || dotnet build Backend.sln -nologo -v q -clp:ErrorsOnly || exit 1
export LD_PRELOAD="$ROOT/stubs/fstat-eintr/libfstat_eintr.so"   # made by setup.sh; see README
# A peer started in the background (&) at a terminal gets no input, which would stop it there (SIGTTOU/SIGTTIN).
case "$name" in *Peer|TokenServer) [ -t 0 ] && [[ $(ps -o stat= -p $$) != *+* ]] && exec </dev/null ;; esac
case "$how" in
  mono)    exec mono "$ROOT/$exe" "$@" ;;
  gui)     if [ -n "$DISPLAY" ]; then exec mono "$ROOT/$exe" "$@"; else exec xvfb-run -a mono "$ROOT/$exe" "$@"; fi ;;
  python)  exec /usr/bin/python3 "$ROOT/$exe" "$@" ;;   # Debian's, with the python3-* packages setup.sh installs
  host)    LD_PRELOAD="$LD_PRELOAD $ROOT/stubs/fb-sigterm/libfb_sigterm.so"   # SIGTERM stops the host, not its database first
           exec mono "$ROOT/$exe" "$@" ;;
  service) mkdir -p /tmp/eventlog; export MONO_EVENTLOG_TYPE=local:/tmp/eventlog
           LD_PRELOAD="$LD_PRELOAD $ROOT/stubs/fb-sigterm/libfb_sigterm.so"   # SIGTERM stops the service, not its database first
           exec mono-service --no-daemon -d:"$(dirname "$ROOT/$exe")" "$ROOT/$exe" "$@" ;;
esac

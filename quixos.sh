#!/bin/sh
# Builds and starts Quixos under Mono with the stand-ins of stubs/. Without a display it
# first starts Xvfb on :42 with trayer as the system tray.
cd "$(dirname "$0")" || exit 1
dotnet build src -nologo -v q || exit 1
if [ -z "$DISPLAY" ]; then
	export DISPLAY=:42
	Xvfb :42 -screen 0 1280x1024x24 &
	sleep 1
	trayer --edge bottom --align right --widthtype pixel --width 100 --height 24 &
fi
PATH="$PWD/stubs:$PATH" MONO_HELP_VIEWER=xdg-open exec mono src/bin/Debug/net48/Quixos.exe

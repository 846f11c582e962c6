#!/bin/bash
# Builds the stand-in for the Windows functions that Program calls under Mono (winstub.c) and
# points kernel32.dll, user32.dll and advapi32.dll at it in the .exe.config of each folder given,
# the folders from which Program runs. On Windows nothing here is used.
# Usage: bash stubs/build.sh FOLDER...
set -e
here="$(cd "$(dirname "$0")" && pwd)"
mkdir -p "$here/bin"
gcc -shared -fPIC -O2 -o "$here/bin/libwinstub.so" "$here/winstub.c"
for folder in "$@"; do
	for config in "$folder"/*.exe.config; do
		[ -f "$config" ] || continue
		sed -i '/<dllmap /d' "$config"
		maps=""
		for dll in kernel32.dll user32.dll advapi32.dll; do
			maps="$maps  <dllmap dll=\"$dll\" target=\"$here/bin/libwinstub.so\" />\n"
		done
		sed -i "s#</configuration>#$maps</configuration>#" "$config"
	done
done

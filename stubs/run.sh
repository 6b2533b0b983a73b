#!/bin/bash
# Runs DrasaNex with its stand-ins from stubs/:
#   bash stubs/run.sh start   builds and starts the program, with both device stand-ins
#                              (devices.py) and the update server stand-in (updates/)
#   bash stubs/run.sh test    builds and runs the tests (they start their own device stand-ins)
# Headless, put xvfb-run -a in front. Needs root for port 80 and the /etc/hosts line.
set -e
root=$(cd "$(dirname "$0")/.." && pwd)
gcc -shared -fPIC -O2 -o "$root/stubs/ptyioctl.so" "$root/stubs/ptyioctl.c" -ldl
grep -q "^127.0.0.1 updates.example$" /etc/hosts || echo "127.0.0.1 updates.example" >> /etc/hosts
export LD_PRELOAD="$root/stubs/ptyioctl.so" MONO_IOMAP=all

case "$1" in
    test)
        dotnet test "$root/tests/DrasaNex.Tests"
        ;;
    start)
        dotnet build "$root/src"
        out="$root/src/bin/Debug/net48"
        python3 "$root/stubs/devices.py" --dir "$out" &
        devices=$!
        python3 -m http.server 80 --bind 127.0.0.1 --directory "$root/stubs/updates" >/dev/null 2>&1 &
        server=$!
        trap 'kill $devices $server' EXIT
        cd "$out" && mono DrasaNex.exe
        ;;
    *)
        echo "usage: bash stubs/run.sh start|test" >&2
        exit 2
        ;;
esac

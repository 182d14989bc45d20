#!/usr/bin/env bash
# With a 1 s interval: 40 frames, the first 4 unset, each later one sets all three floats to 0, 1 or 2.
set -o pipefail
cd "$(dirname "$0")/.." || exit 1
if dotnet run -- 1 | awk '/^[0-9.]+s:/ { n++; if (n <= 4 ? !/: - - -$/ : !/: [012] [012] [012]$/) bad = 1 }
END { exit bad || n != 40 }'; then
    echo "1 passed, 0 failed"
else
    echo "0 passed, 1 failed"
    exit 1
fi

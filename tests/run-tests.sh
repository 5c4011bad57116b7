#!/usr/bin/env bash
# Builds, then runs each test class in a test host of its own, as each start of the program is a
# process of its own: forms, threads and GDI+ state left by one class don't carry over to the next.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/EllaFen.Tests
for c in Start Manager Resource User ImageAdd Report Doctor Setup Upload; do
    xvfb-run -a dotnet test tests/EllaFen.Tests --no-build --filter "FullyQualifiedName~EllaFen.Tests.${c}Tests"
done

#!/bin/bash
# Starts PCV (项目管理机构资格审查) under Mono on the workspace folder given as the first argument.
# The build's messages go to standard error: standard output carries only the PDF path that PCV
# prints when its window is closed.
DIR="$(cd "$(dirname "$0")" && pwd)"
dotnet build "$DIR/PCV/PCV.csproj" -nologo -v q >&2 || exit 1
# PCV gets the folder's absolute path: under MONO_IOMAP=all, Mono maps the backslashes of Form1's
# file names in every call only when the folder before them is absolute.
if [ -n "${1:-}" ]; then
    set -- "$(realpath -ms -- "$1")" "${@:2}"
fi
MONO_IOMAP=all windir="$DIR/stubs/windir" exec mono "$DIR/PCV/bin/Debug/net48/PCV.exe" "$@"

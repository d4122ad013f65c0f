#!/bin/sh
# Stand-in for the external configurator that the StartN commands run: keeps its arguments in
# configurator.args beside it and writes unit.ifc into the folder of its /REVIT: argument.
dir=$(dirname "$0")
printf '%s\n' "$@" > "$dir/configurator.args"
for arg in "$@"; do
    case "$arg" in /REVIT:*) cp "$dir/unit.ifc" "${arg#/REVIT:}/" ;; esac
done

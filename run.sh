#!/bin/bash
# Starts one of the programs under Mono as its users run it, with the stand-ins of stubs/:
#   ./run.sh srv     the access-control server (Condominio_Srv)
#   ./run.sh adm     the administration desk (Condominio_Adm)
# Needs a display (DISPLAY, or run it inside xvfb-run). Build first: dotnet build Condominio.slnx
set -e
cd "$(dirname "$0")"
source stubs/env.sh
stubs/SqlServer/start.sh
stubs/web/start.sh
case "${1:-}" in
  srv) cd Condominio_Srv/bin/Debug && exec mono Condominio_Srv.exe ;;
  adm) cd Condominio_Adm/bin/Debug && exec mono Condominio_Adm.exe ;;
  *) echo "usage: $0 srv|adm"; exit 2 ;;
esac

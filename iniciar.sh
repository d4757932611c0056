#!/usr/bin/env bash
# Builds, starts the portal's server stand-in on port 8080 and runs Estação de Trabalho under Mono.
set -euo pipefail
raiz="$(cd "$(dirname "$0")" && pwd)"
dotnet build "$raiz/Estacao.sln"
grep -q "www.agroportal.example" /etc/hosts || echo "127.0.0.1 www.agroportal.example ws.agroportal.example" >> /etc/hosts
mono "$raiz/stubs/Servidor/bin/Debug/net48/Servidor.exe" 8080 & servidor=$!
trap 'kill $servidor' EXIT
cd /
if [ -n "${DISPLAY:-}" ]; then
  MONO_IOMAP=all LANG=pt_BR.UTF-8 mono "$raiz/002_Estacao/bin/Debug/net48/Estacao.exe"
else
  MONO_IOMAP=all LANG=pt_BR.UTF-8 xvfb-run -a mono "$raiz/002_Estacao/bin/Debug/net48/Estacao.exe"
fi

#!/usr/bin/env bash
# Builds, starts the portal's server stand-in on port 8080 and runs Estação de Trabalho under Mono.
set -euo pipefail
raiz="$(cd "$(dirname "$0")" && pwd)"
dotnet build "$raiz/Estacao.sln"
linha="127.0.0.1 www.agroportal.example ws.agroportal.example"
grep -q "www.agroportal.example" /etc/hosts || echo "$linha" >> /etc/hosts || echo "Add to /etc/hosts (as root): $linha"
mono "$raiz/stubs/Servidor/bin/Debug/net48/Servidor.exe" 8080 & servidor=$!
trap 'kill $servidor' EXIT
until (exec 3<>/dev/tcp/127.0.0.1/8080) 2>/dev/null; do sleep 0.2; done
cd /
if [ -n "${DISPLAY:-}" ]; then
  MONO_IOMAP=all LANG=pt_BR.UTF-8 mono "$raiz/Estacao/bin/Debug/net48/Estacao.exe"
else
  MONO_IOMAP=all LANG=pt_BR.UTF-8 xvfb-run -a mono "$raiz/Estacao/bin/Debug/net48/Estacao.exe"
fi

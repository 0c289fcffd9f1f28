# Environment shared by the tests and the programs' start commands: Mono maps the backslashes of
# the relative paths of the files the code opens (see the README), the host stand-ins (stubs/bin)
# come first on PATH and the panel stand-ins keep their panels in one folder.
_ROOT="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
export MONO_IOMAP=all
export PATH="$_ROOT/stubs/bin:$PATH"
export ZK_STANDIN_DIR="${ZK_STANDIN_DIR:-/tmp/condominio-panels}"
export HOST_STANDIN_LOG="${HOST_STANDIN_LOG:-/tmp/host-standin.log}"
mkdir -p "$ZK_STANDIN_DIR"

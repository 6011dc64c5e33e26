# Stand-ins for the parts of a Windows user's profile that Form1 expects, sourced by start.sh and test.sh:
# the user's Music folder, the Run key in Mono's registry (~/.mono/registry), MONO_IOMAP so that
# Form1's Windows paths (Music\name.mp3) reach the Music folder, and Explorer (stubs/explorer) on PATH.
mkdir -p "$HOME/Music" "$HOME/.mono/registry/CurrentUser/software/microsoft/windows/currentversion/run"
export MONO_IOMAP=all
export PATH="$PWD/stubs/explorer:$PATH"

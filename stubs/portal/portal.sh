# Sets up and starts the song portal stand-in (Program.cs) for start.sh and test.sh, which source this with
# the portal's options in "$@"; the portal stops, by its process id, when the sourcing script ends.
# It points the portal's fixed names at this machine (/etc/hosts) and, once, makes a CA and a certificate
# for both names (certs/, never committed) and has this machine (and Mono, through ca-certificates-mono) trust the CA.
portal=$PWD/stubs/portal
SUDO=$([ "$(id -u)" = 0 ] || echo sudo)
grep -q "cdn1.songportal.example" /etc/hosts || echo "127.0.0.1 www.songportal.example cdn1.songportal.example" | $SUDO tee -a /etc/hosts > /dev/null
if [ ! -f $portal/certs/server.crt ]; then
	mkdir -p $portal/certs
	openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=Esm3Downloader portal stand-in CA $(date +%s)" -keyout $portal/certs/ca.key -out $portal/certs/ca.crt 2> /dev/null
	openssl req -newkey rsa:2048 -nodes -subj "/CN=www.songportal.example" -keyout $portal/certs/server.key -out $portal/certs/server.csr 2> /dev/null
	printf "subjectAltName=DNS:www.songportal.example,DNS:cdn1.songportal.example\nextendedKeyUsage=serverAuth\n" > $portal/certs/server.ext
	openssl x509 -req -days 825 -in $portal/certs/server.csr -CA $portal/certs/ca.crt -CAkey $portal/certs/ca.key -CAcreateserial -extfile $portal/certs/server.ext -out $portal/certs/server.crt 2> /dev/null
fi
if ! cmp -s $portal/certs/ca.crt /usr/local/share/ca-certificates/esm3-portal-ca.crt; then
	$SUDO cp $portal/certs/ca.crt /usr/local/share/ca-certificates/esm3-portal-ca.crt
	$SUDO update-ca-certificates > /dev/null 2>&1
fi
dotnet build $portal -nologo -v q > /dev/null
$SUDO dotnet $portal/bin/Debug/net10.0/portal.dll --contentRoot $portal --urls https://127.0.0.1:443 \
	--Kestrel:Certificates:Default:Path=$portal/certs/server.crt --Kestrel:Certificates:Default:KeyPath=$portal/certs/server.key "$@" > /dev/null &
PORTAL_PID=$!
trap 'kill $PORTAL_PID' EXIT
until curl -sf -o /dev/null "https://www.songportal.example/portal/d.asp?q=0"; do
	kill -0 $PORTAL_PID || exit 1
	sleep 0.5
done

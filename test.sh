#!/usr/bin/env bash
# Starts each built simulator and checks its answers to an approved, a zero and a malformed payment.
dotnet build src/Payment/Simulation -nologo -v q >/dev/null || exit 1
url=http://127.0.0.1:5187 passed=0 failed=0
check() {
  local got=$(curl -s --retry 30 --retry-delay 1 --retry-connrefused -w ' %{http_code}' --json "$1" $url)
  if [ "$got" = "$2" ]; then ((passed++)); else ((failed++)); echo "FAIL $1: $got, expected $2"; fi
}
for program in GarreMex/Payment/Simulation/GarreMex.Payment.Simulation Payment/Simulation/Payment.Simulation; do
  src/${program%/*}/bin/Debug/net10.0/${program##*/} --listen $url >/dev/null & pid=$!
  check '{"card": "4242", "amount": 10.5}' '{"code":"000001"} 200'
  check '{"card": "4242", "amount": 0}' '{"code":null} 402'
  check 'not json' ' 400'
  kill $pid; wait $pid
done
echo "$passed passed, $failed failed"
[ $failed = 0 ]

#!/usr/bin/env bash
# Builds the whole solution and runs every test under Mono (Xvfb for the forms),
# then prints "N passed, N failed, N skipped" as its last line.
# The tests run in groups, each in a test host of its own under a time limit (LMS_TEST_TIMEOUT seconds, 300 by
# default), so that a host that stops for good (Mono's net.tcp listener now and then never serves a new
# connection, see README) cannot hold up the run. A group whose host was stopped runs again (three times at
# most, while the whole run is under an hour); a group's failed tests run once more and that outcome counts.
set -u
cd "$(dirname "$0")/.."
export LANG=C.UTF-8 MONO_IOMAP=all
dotnet build LMS.sln -nologo -v q || { echo "0 passed, 1 failed, 0 skipped"; exit 1; }
LMS_FRESH_TEST_DB=1 bash scripts/start-services.sh || { echo "0 passed, 1 failed, 0 skipped"; exit 1; }
out=$(mktemp -d)
limit=${LMS_TEST_TIMEOUT:-300}

# the groups: the screens (Screens/, Client/) one class each, the other folders one namespace each
groups=()
for dir in tests/LMS.Tests/*/; do
  name=$(basename "$dir")
  case "$name" in bin|obj) continue ;; esac
  if [ "$name" = Screens ] || [ "$name" = Client ]; then
    for file in "$dir"*Tests.cs; do groups+=("LMS.Tests.$name.$(basename "$file" .cs)."); done
  else
    groups+=("LMS.Tests.$name.")
  fi
done

# run <results folder> <filter>: one test host under the time limit; 124 when it was stopped
run() {
  timeout -k 30 "$limit" xvfb-run -a -s "-screen 0 1280x1024x24" \
    dotnet test tests/LMS.Tests/LMS.Tests.csproj --no-build -nologo --filter "$2" --logger trx --results-directory "$1"
}

for i in "${!groups[@]}"; do
  group=${groups[$i]}
  for try in 1 2 3; do
    echo "== $group"
    run "$out/$i/first" "FullyQualifiedName~$group"
    status=$?
    ls "$out/$i/first/"*.trx >/dev/null 2>&1 && [ $status -ne 124 ] && [ $status -ne 137 ] \
      && ! grep -q "test run was aborted" "$out/$i/first/"*.trx && break
    echo "== $group was stopped (time limit $limit s) or its host ended"
    rm -rf "$out/$i"
    [ $SECONDS -lt 3600 ] || break
  done
  again=$(python3 - "$out/$i/first" <<'PY'
import glob, re, sys
names = []
for name in glob.glob(sys.argv[1] + '/*.trx'):
    names += re.findall(r'<UnitTestResult [^>]*testName="([^"]+)"[^>]*outcome="Failed"', open(name, encoding='utf-8').read())
print('|'.join('FullyQualifiedName=' + n.split('(')[0] for n in names))
PY
)
  if [ -n "$again" ] && [ $SECONDS -lt 3600 ]; then
    echo "== running once more: $again"
    run "$out/$i/again" "$again"
    ls "$out/$i/again/"*.trx >/dev/null 2>&1 || echo "== $group: no results the second time"
  fi
done
bash scripts/stop-services.sh
python3 - "$out" "${#groups[@]}" <<'PY'
import glob, re, sys
def counts(folder):
    c = {}
    for name in glob.glob(folder + '/*.trx'):
        m = re.search(r'<Counters [^>]*', open(name, encoding='utf-8').read())
        if m:
            c = {k: int(v) for k, v in re.findall(r'(\w+)="(\d+)"', m.group(0))}
    return c
p = f = s = 0
for i in range(int(sys.argv[2])):
    first, again = counts(f'{sys.argv[1]}/{i}/first'), counts(f'{sys.argv[1]}/{i}/again')
    runs = [c for c in (first, again) if c]
    if not runs:
        f += 1      # a group that gave no results
        continue
    last = runs[-1]
    p += sum(c.get('passed', 0) for c in runs)
    s += runs[0].get('notExecuted', 0)
    f += last.get('failed', 0) + last.get('error', 0) + last.get('timeout', 0) + last.get('aborted', 0)
print(f'{p} passed, {f} failed, {s} skipped')
sys.exit(1 if f or not p else 0)
PY

#!/usr/bin/env bash
# Builds the whole solution and runs every test under Mono (Xvfb for the forms),
# then prints "N passed, N failed, N skipped" as its last line.
# The tests run in groups, each in a test host of its own under a time limit (LMS_TEST_TIMEOUT seconds, 300 by
# default), so that a host that hangs cannot hold up the run; a group stopped there counts as failed.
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

# run <results folder> <filter> <group number>: one test host under the time limit; 124 when it was stopped.
# Each group looks for a free X display from a number of its own: a display just given up by the group before
# can still be shutting down, and a client of the next server on that number was seen not to reach it.
run() {
  timeout -k 30 "$limit" xvfb-run -n $((99 + $3)) -a -s "-screen 0 1280x1024x24" \
    dotnet test tests/LMS.Tests/LMS.Tests.csproj --no-build -nologo --filter "$2" --logger trx --results-directory "$1"
}

for i in "${!groups[@]}"; do
  echo "== ${groups[$i]}"
  run "$out/$i" "FullyQualifiedName~${groups[$i]}" "$i"
  status=$?
  if [ $status -eq 124 ] || [ $status -eq 137 ]; then echo "== ${groups[$i]} was stopped (time limit $limit s)"; fi
done
bash scripts/stop-services.sh
python3 - "$out" "${#groups[@]}" <<'PY'
import glob, re, sys
p = f = s = 0
for i in range(int(sys.argv[2])):
    c = {}
    for name in glob.glob(f'{sys.argv[1]}/{i}/*.trx'):
        text = open(name, encoding='utf-8').read()
        m = re.search(r'<Counters [^>]*', text)
        if m and 'test run was aborted' not in text:
            c = {k: int(v) for k, v in re.findall(r'(\w+)="(\d+)"', m.group(0))}
    if not c:
        f += 1      # a group that gave no results, or whose host was stopped
        continue
    p += c.get('passed', 0)
    s += c.get('notExecuted', 0)
    f += c.get('failed', 0) + c.get('error', 0) + c.get('timeout', 0) + c.get('aborted', 0)
print(f'{p} passed, {f} failed, {s} skipped')
sys.exit(1 if f or not p else 0)
PY

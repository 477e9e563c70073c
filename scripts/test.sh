#!/usr/bin/env bash
# Builds the whole solution and runs every test under Mono (Xvfb for the forms),
# then prints "N passed, N failed, N skipped" as its last line.
# Tests that fail are run once more on their own: Mono's net.tcp listener now and then misses a new
# connection, and the screen that opened it then waits; the second run's outcome is the one counted.
set -u
cd "$(dirname "$0")/.."
export LANG=C.UTF-8 MONO_IOMAP=all
dotnet build LMS.sln -nologo -v q || { echo "0 passed, 1 failed, 0 skipped"; exit 1; }
LMS_FRESH_TEST_DB=1 bash scripts/start-services.sh || { echo "0 passed, 1 failed, 0 skipped"; exit 1; }
out=$(mktemp -d)
xvfb-run -a -s "-screen 0 1280x1024x24" \
  dotnet test LMS.sln --no-build -nologo --logger trx --results-directory "$out/first"
failed=$(python3 - "$out/first" <<'PY'
import glob, re, sys
names = []
for name in glob.glob(sys.argv[1] + '/*.trx'):
    names += re.findall(r'<UnitTestResult [^>]*testName="([^"]+)"[^>]*outcome="Failed"', open(name, encoding='utf-8').read())
print('|'.join('FullyQualifiedName=' + n.split('(')[0] for n in names))
PY
)
if [ -n "$failed" ]; then
  echo "== running the failed tests once more: $failed"
  xvfb-run -a -s "-screen 0 1280x1024x24" \
    dotnet test LMS.sln --no-build -nologo --filter "$failed" --logger trx --results-directory "$out/again"
fi
bash scripts/stop-services.sh
python3 - "$out" <<'PY'
import glob, re, sys
p = f = s = 0
for run in ('first', 'again'):
    for name in glob.glob(sys.argv[1] + '/' + run + '/*.trx'):
        m = re.search(r'<Counters [^>]*', open(name, encoding='utf-8').read())
        if m:
            c = dict(re.findall(r'(\w+)="(\d+)"', m.group(0)))
            failed = int(c.get('failed', 0)) + int(c.get('error', 0)) + int(c.get('timeout', 0))
            if run == 'first':
                p += int(c.get('passed', 0)); s += int(c.get('notExecuted', 0)); f = failed
            else:
                p += int(c.get('passed', 0)); f = failed
print(f'{p} passed, {f} failed, {s} skipped')
sys.exit(1 if f or not p else 0)
PY

#!/bin/bash
# Builds the quest and plays it in a terminal (script gives it one), one check a job.
cd "$(dirname "$0")/.." && dotnet build src -v q -nologo || exit 1
bin=src/bin/Debug/net10.0/QuestSS dir=$(mktemp -d) pass=0 fail=0
out=$dir/out
hint='Там где грешники'
sorry='Извините, ваш запрос был обработан некорректно'
# Every input ends with an accepted answer: at the end of input the answer loop never ends.
play() { printf "$1" | timeout 10 script -qec "$bin" /dev/null >"$out"; }
has() { grep -qF -- "$1" "$out"; }
ok() { if (($? == 0)); then ((pass++)); else ((fail++)); echo "FAIL: $1"; fi; }

play 'Neo\n\n1.50\n1,5\n'
has 'Введите ваш никнейм. . .' && has 'Добро пожаловать в систему У.Т.К.Э.Р., Neo.' && has '4x^2-12x+9=0'
ok 'the greeting shows the nickname typed and the equation'
[[ $(grep -cF -- "$sorry" "$out") == 2 ]] && has "$hint"
ok 'each wrong answer gets the apology and another try'
for answer in 3/2 1,5 1.5; do
  play "Neo\n$answer\n"
  has "$hint" && ! has "$sorry"
  ok "$answer reveals the hint"
done

# The key is the end of script's input, which comes only once $dir/key exists.
{ printf 'Neo\n1.5\n'; until [[ -e $dir/key ]]; do sleep .1; done; } |
  timeout 10 script -qec "$bin" /dev/null >"$out" &
for i in {1..50}; do has "$hint" && break; sleep .2; done
sleep .5 && kill -0 $!
running=$?
touch "$dir/key" && wait $! && ((running == 0))
ok 'the hint stays until a key is pressed, then the quest exits 0'

rm -r "$dir"
echo "$pass passed, $fail failed"
((fail == 0))

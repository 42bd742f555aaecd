#!/usr/bin/env python3
"""Regenerates the <Compile Remove> region of Dravevo.csproj: builds with every file, drops the
files that have errors (with the first error as the reason), rebuilds, until the build is clean.
Run from the root of a checkout: python3 .ci/fit.py [--diag LOG] [--seed BRANCH|WORK ...]
Leaves the last build's errors in obj/fit-errors.txt."""
import collections, os, re, subprocess, sys

ROOT = os.getcwd()
PROJ = os.path.join(ROOT, 'Dravevo.csproj')
BEGIN = "  <ItemGroup Condition=\"'$(AllParts)' != 'true'\">"
ERR = re.compile(r'^(.*?)\((\d+),(\d+)\): error (CS\d+): (.*?) \[')

def all_files():
    out = []
    for part in sorted(os.listdir(ROOT)):
        if not part[:3].isdigit() or not os.path.isdir(os.path.join(ROOT, part, 'src')):
            continue
        for d, _, fs in os.walk(os.path.join(ROOT, part, 'src')):
            for f in fs:
                if f.lower().endswith('.cs'):
                    out.append(os.path.relpath(os.path.join(d, f), ROOT))
    return sorted(out)

def write_region(removed):
    s = open(PROJ).read()
    a = s.index(BEGIN)
    b = s.index('  </ItemGroup>', a)
    files = all_files()
    # collapse folders whose every file is removed
    bydir = collections.defaultdict(list)
    for f in files:
        bydir[os.path.dirname(f)].append(f)
    lines = []
    done = set()
    def dir_all_removed(d):
        return all(f in removed for f in files if f.startswith(d + '/'))
    dirs = sorted({os.path.dirname(f) for f in removed})
    emitted_dirs = []
    for d in sorted({p for f in removed for p in [os.path.dirname(f)]}):
        # climb to the highest folder (below the part) whose files are all removed
        top = d
        while True:
            up = os.path.dirname(top)
            if up.count('/') < 1 or not dir_all_removed(up):
                break
            top = up
        if not dir_all_removed(top) or any(top.startswith(e + '/') or top == e for e in emitted_dirs):
            continue
        emitted_dirs.append(top)
    for e in sorted(emitted_dirs):
        fs = [f for f in files if f.startswith(e + '/')]
        why = collections.Counter(removed[f] for f in fs).most_common(2)
        reason = '; '.join(re.sub(r'^(\d+ files; )+', '', w) for w, _ in why)
        lines.append(f'    <Compile Remove="{e}/**" /> <!-- {len(fs)} files; {esc(reason)} -->')
        done.update(fs)
    for f in sorted(removed):
        if f in done:
            continue
        lines.append(f'    <Compile Remove="{f}" /> <!-- {esc(removed[f])} -->')
    s = s[:a] + BEGIN + '\n' + '\n'.join(lines) + ('\n' if lines else '') + s[b:]
    open(PROJ, 'w').write(s)

def esc(t):
    return t.replace('--', '- -').replace('<', '(').replace('>', ')').replace('&', 'and')

def reason(code, msg):
    m = re.search(r"'([^']+)'", msg)
    if code in ('CS0246', 'CS0234') and m:
        return f"needs '{m.group(1)}'"
    if code in ('CS0117', 'CS1061', 'CS0103') and m:
        names = re.findall(r"'([^']+)'", msg)
        return f"needs {code} " + ' '.join(f"'{n}'" for n in names[:2])
    return f'{code} ' + msg[:90]

def build():
    r = subprocess.run(['dotnet', 'build', PROJ, '-v:q', '-nologo', '-clp:ErrorsOnly', '-p:WarningLevel=0'],
                       capture_output=True, text=True)
    errs = collections.OrderedDict()
    other = []
    for line in r.stdout.splitlines():
        m = ERR.match(line.strip())
        if m:
            path = os.path.relpath(m.group(1), ROOT)
            errs.setdefault(path, []).append((m.group(4), m.group(5)))
        elif ' error ' in line:
            other.append(line.strip())
    os.makedirs('obj', exist_ok=True)
    open('obj/fit-errors.txt', 'w').write(r.stdout)
    return errs, other, r.returncode

def region_removed(text):
    """The files a csproj text's fit region removes (folder globs expanded)."""
    a = text.index(BEGIN); b = text.index('  </ItemGroup>', a)
    files = all_files(); out = {}
    for m in re.finditer(r'<Compile Remove="([^"]+)" /> <!-- (.*?) -->', text[a:b]):
        path, why = m.group(1), m.group(2)
        if path.endswith('/**'):
            for f in files:
                if f.startswith(path[:-2]): out[f] = why
        else:
            out[path] = why
    return out

removed = {}
# --seed B1 B2 ...: start from the files that every named branch (or 'HEAD'/'WORK') compiles, rather
# than from nothing, so that a larger consistent set found on one branch is kept.
if '--seed' in sys.argv:
    seeds = sys.argv[sys.argv.index('--seed') + 1:]
    sets = []
    for b in seeds:
        text = open(PROJ).read() if b == 'WORK' else subprocess.run(['git', 'show', b + ':Dravevo.csproj'], capture_output=True, text=True).stdout
        sets.append(region_removed(text))
    keys = set(all_files())
    for r in sets: keys &= set(r)
    removed = {k: sets[0][k] for k in keys}
# --diag LOG: start from the files that a full error list (every file's declaration and body errors,
# as `path(line,col): error CSxxxx: message [..]` lines) names, so that files mended since come back.
if '--diag' in sys.argv:
    for line in open(sys.argv[sys.argv.index('--diag') + 1]):
        m = ERR.match(line)
        if m:
            f = os.path.relpath(m.group(1), ROOT)
            if f.startswith('0') and f not in removed:
                removed[f] = reason(m.group(4), m.group(5))
write_region(removed)
for it in range(40):
    errs, other, rc = build()
    new = {f: e for f, e in errs.items() if f not in removed and not f.startswith('..') and f.startswith('0')}
    outside = [f for f in errs if not f.startswith('0')]
    print(f'pass {it}: {len(errs)} files with errors, {len(new)} to remove, rc={rc}', flush=True)
    if outside:
        print('errors outside the parts (fix by hand):', outside[:10]); break
    if not new:
        if other and rc:
            print('\n'.join(sorted(set(other))[:20]))
        break
    # A type declared twice makes its callers' names ambiguous: drop the second copies first, alone.
    dups = {f: e for f, e in new.items() if any(c in ('CS0101', 'CS0102', 'CS0111', 'CS0260', 'CS0263') for c, _ in e)}
    if dups:
        new = {f: [x for x in e if x[0] in ('CS0101', 'CS0102', 'CS0111', 'CS0260', 'CS0263')] for f, e in dups.items()}
    with open('obj/fit-passes.txt', 'a' if it else 'w') as log:
        for f, e in new.items():
            removed[f] = reason(*e[0])
            log.write(f'{it}\t{f}\t{e[0][0]} {e[0][1][:150]}\n')
    write_region(removed)
total = len(all_files())
print(f'compiled: {total - len(removed)} of {total} files; removed {len(removed)}')

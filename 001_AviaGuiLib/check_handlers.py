#!/usr/bin/env python3
"""Checks that every event handler AviaGuiForm holds is wired exactly once.

A handler is a method of AviaGuiForm (in src/AviaGuiForm*.cs; in AviaGuiForm.5.cs only the part
before FhgDitherForm) taking (object sender, ...EventArgs e). Wiring is "+= new ...(this.name)" in
src/AviaGuiForm.Designer.cs; an override is wired by the base window's designer instead
(007_BaseGui/src/BaseGui/BaseGuiForm.Designer.cs). Also reports wiring to a method that does not
exist. Run from anywhere; exit status 1 on any finding.
"""
import glob, os, re, sys

here = os.path.dirname(os.path.abspath(__file__))
src = os.path.join(here, 'src')
base_designer = os.path.join(here, '..', '007_BaseGui', 'src', 'BaseGui', 'BaseGuiForm.Designer.cs')
handler = re.compile(r'\b(override\s+)?void\s+(\w+)\s*\(\s*object\s+sender\s*,\s*[\w.]*EventArgs\s+e\s*\)')
wired = re.compile(r'\+=\s*new\s+[\w.]+\s*\(\s*this\.(\w+)\s*\)')

handlers = {}
for path in sorted(glob.glob(os.path.join(src, 'AviaGuiForm*.cs'))):
    text = open(path, encoding='utf-8-sig').read()
    if path.endswith('AviaGuiForm.5.cs'):
        text = text.split('class FhgDitherForm')[0]
    for m in handler.finditer(text):
        handlers[m.group(2)] = bool(m.group(1))

def count(path):
    counts = {}
    for m in wired.finditer(open(path, encoding='utf-8-sig').read()):
        counts[m.group(1)] = counts.get(m.group(1), 0) + 1
    return counts

own = count(os.path.join(src, 'AviaGuiForm.Designer.cs'))
base = count(base_designer)
bad = 0
for name in sorted(handlers):
    n = base.get(name, 0) if handlers[name] else own.get(name, 0)
    where = 'base designer' if handlers[name] else 'designer'
    print('%-45s wired %d time(s) (%s)' % (name, n, where))
    if n != 1:
        bad += 1
for name in sorted(own):
    if name not in handlers:
        print('%-45s wired but no such handler' % name)
        bad += 1
print('%d handlers, %d finding(s)' % (len(handlers), bad))
sys.exit(1 if bad else 0)

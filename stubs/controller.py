#!/usr/bin/env python3
"""Stand-in for the stepping-motor controller on the far end of the serial line.

A plain replacement for the device, so that the program's own code runs end to end: it opens a
pseudo-terminal, links the program's end at the path given on the command line and answers
the text protocol that the program's receive code expects (echo and verbose, the prompt
"<id>>", "@<id>" addressing, the version reply, NAME / NAME value / NAME=value, Y/N prompts,
the sequence directory and line editor, save and reset) and the binary status frame (STX,
18 bytes, ETX) for each status request byte 81h. It keeps real state (parameters, positions,
I/O, alarm, sequences) and computes each answer from it.

Usage: controller.py LINK [--model SCX10|CM10-n] [--firm 2.03] [--id 1]

Lines on stdin control it from a test or by hand, one answer line each on stdout:
  get NAME          the value of a parameter or variable (also PC, EC, CURRENT, ALARM, BUSY)
  set NAME VALUE    change it without a reply on the serial line
  io BYTE BIT VAL   set bit BIT of status-frame byte BYTE (1 = IN1..IN8, 2 = IN9 ...)
  alarm CODE        raise alarm CODE (decimal; 0 clears it)
  seq N             the lines of sequence N, joined with '|'
  seqs              number:name:size:locked of every sequence
  mute 0|1|reset    stop all output (1), from the next reset on (reset), or speak again (0)
  putseq N NAME L|L store sequence N named NAME ('-' for none) with these lines
  quit
Mono's SerialPort also needs stubs/libptyserial.so preloaded into the program to open a pty.
"""
import os
import pty
import select
import sys
import time
import tty

YN = " Enter Y to proceed, other key to cancel. "
ERR = {
    'unknown': "Error: Command or parameter is unknown.",
    'moving': "Error: Action is not allowed. (Motor is moving)",
    'running': "Error: Action is not allowed. (Sequence is running)",
    'alarm': "Error: Action is not allowed. (Alarm is ON)",
    'invalid': "Error: Value is invalid.",
    'range': "Error: Parameter is out of range.",
    'readonly': "Error: Parameter is read-only.",
    'noseq': "Error: Sequence does not exist.",
    'seqno': "Error: Invalid sequence number.",
    'seqname': "Error: Invalid sequence name.",
    'edfull': "Error: Sequence editor memory full.",
    'namelong': "Error: Name is too long.",
    'locked': "Error: Sequence is locked.",
}

# name: (default, kind) with kind 'f' three decimals, 'i' integer, 's' text
SYS = {
    'UU': ('mm', 's'), 'DPR': (10.0, 'f'), 'GA': (1, 'i'), 'GB': (1, 'i'), 'MR': (1000, 'i'),
    'ER': (1000, 'i'), 'DIRINV': (0, 'i'), 'PULSE': (1, 'i'), 'PLSINV': (0, 'i'), 'STRSW': (0, 'i'),
    'STRDCS': (0, 'i'), 'DEND': (0, 'i'), 'DALARM': (1, 'i'), 'DREADY': (0, 'i'), 'USBBAUD': (0, 'i'),
    'BAUD': (0, 'i'), 'ID': ('1', 's'), 'CANBAUD': (0, 'i'), 'CANID': (1, 'i'), 'MSTOPACT': (0, 'i'),
    'STARTACT': (0, 'i'), 'OTACT': (0, 'i'), 'MBFREEACT': (0, 'i'), 'ENDACT': (0.0, 'f'),
    'ALMMSG': (0, 'i'), 'ALMACT': (0, 'i'), 'SENSORACT': (0, 'i'), 'SCHGPOS': (0.0, 'f'),
    'SCHGVR': (1.0, 'f'), 'HOMETYP': (0, 'i'), 'HOMEDCL': (0, 'i'), 'OFFSET': (0.0, 'f'),
    'SLACT': (0, 'i'), 'LIMN': (-1000.0, 'f'), 'LIMP': (1000.0, 'f'), 'ENC': (0, 'i'), 'TIM': (0, 'i'),
    'EXTZLV': (0, 'i'), 'DD': (0, 'i'), 'TIMDLV': (0, 'i'), 'MAXPOS': (500000.0, 'f'),
    'MAXVEL': (500000.0, 'f'), 'ENDWAIT': (0.1, 'f'),
    'DIS': (10.0, 'f'), 'VS': (1.0, 'f'), 'VR': (10.0, 'f'), 'TA': (0.1, 'f'), 'TD': (0.1, 'f'),
}
READONLY = ('MAXPOS', 'MAXVEL')
IN_FUNCS = ['INPSTOP', 'INMSTOP', 'INPAUSE', 'INPAUSECL', 'INCONT', 'INALMCLR', 'INSENSOR', 'INHOME',
            'INLSP', 'INLSN', 'INABORT', 'INSTART', 'INMCP', 'INMCN', 'INMGHP', 'INMGHN', 'INCON',
            'INFREE', 'INPECLR', 'INTL']
LEVELS = ['PSTOPLV', 'MSTOPLV', 'PAUSELV', 'PAUSECLLV', 'CONTLV', 'ALMCLRLV', 'SENSORLV', 'HOMELV',
          'OTLV', 'ABORTLV', 'STARTLV', 'MCPLV', 'MCNLV', 'MGHPLV', 'MGHNLV', 'CONLV', 'FREELV',
          'PECLRLV', 'TLLV', 'MOVELV', 'RUNLV', 'ENDLV', 'HOMEPLV', 'ALARMLV', 'PSTSLV', 'LCLV',
          'READYLV'] + ['IN%dLV' % n for n in range(1, 10)]
OUT_FUNCS = ['OUTMOVE', 'OUTRUN', 'OUTEND', 'OUTHOMEP', 'OUTALARM', 'OUTPSTS', 'OUTLC', 'OUTREADY',
             'OUTMBFREE']
RIN_FUNCS = ['RINPSTOP', 'RINMSTOP', 'RINMGHP', 'RINPAUSE', 'RINPAUSECL', 'RINCONT', 'RINALMCLR',
             'RINSENSOR', 'RINHOME', 'RINLSP', 'RINLSN', 'RINPECLR', 'RINTL']
ROUT_FUNCS = ['ROUTRUN', 'ROUTPSTS', 'ROUTMBFREE', 'ROUTABSDATA']
DIN_FUNCS = ['DINALARM', 'DINEND', 'DINTIMS', 'DINTIMDEXTZ', 'DINREADY', 'DINMOVE', 'DINLC',
             'DINTIM1', 'DINTIM2', 'DINPR', 'DINP0', 'DINP1']
DOUT_FUNCS = ['DOUTCON', 'DOUTCOFF', 'DOUTACLDCL', 'DOUTTL', 'DOUTCS', 'DOUTFREE', 'DOUTMBFREE',
              'DOUTM0', 'DOUTM1', 'DOUTM2', 'DOUTPRESET', 'DOUTREQ', 'DOUTHOME', 'DOUTHMSTOP', 'DOUTCK']
# the "Full" driver I/O pattern (1-based terminals, 0 = unassigned)
DRIVER_DEFAULT = {'DINALARM': 1, 'DINEND': 2, 'DINTIMS': 3, 'DINTIMDEXTZ': 7, 'DINREADY': 5,
                  'DINLC': 4, 'DOUTCON': 2, 'DOUTCOFF': 1, 'DOUTACLDCL': 3, 'DOUTTL': 7, 'DOUTCS': 4,
                  'DOUTFREE': 5, 'DOUTMBFREE': 6}
IO_DEFAULT = {'INSTART': 1, 'INHOME': 2, 'INLSP': 3, 'INLSN': 4, 'OUTEND': 1, 'OUTALARM': 2}
MOTIONS = ('MI', 'MA', 'MCP', 'MCN', 'MGHP', 'MGHN', 'EHOME')
STOPS = ('MSTOP', 'SSTOP', 'HSTOP', 'PSTOP', 'ABORT')


def defaults():
    p = {k: v for k, (v, kind) in SYS.items()}
    for name in IN_FUNCS + OUT_FUNCS + RIN_FUNCS + ROUT_FUNCS + DIN_FUNCS + DOUT_FUNCS + LEVELS:
        p[name] = 0
    p.update(DRIVER_DEFAULT)
    p.update(IO_DEFAULT)
    p['ECHO'] = 1
    p['VERBOSE'] = 1
    for c in 'ABCDEFGHIJKLMNOPQRSTUVWXYZ':
        p[c] = 0
    for n in range(1, 101):
        p['POS[%d]' % n] = 0.0
    return p


def kind(name):
    if name in SYS:
        return SYS[name][1]
    if name.startswith('POS['):
        return 'f'
    if name.startswith('S_'):
        return 's'
    return 'i' if not name.startswith('N_') else 'n'


def fmt(name, value):
    k = kind(name)
    if k == 'f':
        return '%.3f' % value
    if k == 'n':
        return ('%.3f' % value).rstrip('0').rstrip('.') if isinstance(value, float) else str(value)
    return str(value)


class Controller:
    def __init__(self, fd, model, firm, devid):
        self.fd = fd
        self.model = model
        self.firm = firm
        self.p = defaults()
        self.p['ID'] = devid
        self.saved = dict(self.p)
        self.id = devid
        self.seqs = {}            # number -> {'name', 'lines', 'locked'}
        self.saved_seqs = {}
        self.line = ''
        self.skip_lf = False
        self.mode = 'shell'       # shell, yn, ed, edins, edsave
        self.yn_action = None
        self.pending = []         # parts of a line that wait for a Y/N answer
        self.ed = None            # editor state
        self.pc = 0.0
        self.ec = 0.0
        self.target = None        # None, a position, or +1/-1 for continuous motion
        self.cont = 0
        self.current = 1
        self.alarm = 0
        self.alarm_hist = []
        self.io = [0] * 10        # status-frame bytes 1..9
        self.running = None       # list of lines of the running sequence
        self.last = time.time()
        self.mute = '0'           # '1': no output at all, 'reset': none after the next reset

    # ---------- output ----------
    def out(self, text):
        if self.mute == '1':
            return
        data = text.encode('latin-1', 'replace')
        while data:
            n = os.write(self.fd, data)
            data = data[n:]

    def reply(self, text):
        self.out(text + '\r\n')

    def prompt(self):
        self.out(self.id + '>')

    def frame(self):
        b = list(self.io)
        b[2] = (b[2] & 0x81) | (0x10 if self.current else 0) | (0x20 if self.running else 0) | \
            (0x40 if self.target is not None else 0)
        b[3] &= 0x0F
        b[8] &= 0x7F
        b[0] = 0x02
        data = bytes(b) + bytes([self.alarm & 0xFF])
        for v in (self.pc, self.ec):
            data += (int(round(v * 1000)) & 0xFFFFFFFF).to_bytes(4, 'big')
        self.out_bytes(data + b'\x03')

    def out_bytes(self, data):
        if self.mute == '1':
            return
        while data:
            n = os.write(self.fd, data)
            data = data[n:]

    # ---------- input ----------
    def feed(self, data):
        for c in data:
            self.byte(c)

    def byte(self, c):
        if c == 0x81:
            self.frame()
            return
        if self.skip_lf:
            self.skip_lf = False
            if c == 0x0a:
                return
        if self.mode == 'yn' or self.mode == 'edsave':
            if c in (0x0d, 0x0a):
                if c == 0x0d:
                    self.skip_lf = True
                return
            self.answer(chr(c), c)
            return
        if c == 0x1b:
            self.escape()
            return
        if c in (0x0d, 0x0a):
            if c == 0x0d:
                self.skip_lf = True
            line, self.line = self.line, ''
            if self.p['ECHO']:
                self.out('\r\n')
            self.enter(line)
            return
        if c in (0x08, 0x7f):
            if self.line:
                self.line = self.line[:-1]
                if self.p['ECHO']:
                    self.out('\b \b')
            return
        if 0x20 <= c <= 0x7e:
            self.line += chr(c)
            if self.p['ECHO']:
                self.out(chr(c))

    def answer(self, ch, c):
        # one key answers the question; the CR/LF after it is swallowed
        self.skip_lf = True
        if self.mode == 'edsave':
            self.mode = 'shell'
            self.out(ch + '\r\n')
            if ch in 'yY':
                self.ed_save()
            self.ed = None
            self.prompt()
            return
        self.mode = 'shell'
        action, self.yn_action = self.yn_action, None
        self.out('\r\n')
        if ch in 'yY' and action:
            action()
        pending, self.pending = self.pending, []
        self.run_parts(pending)

    def escape(self):
        self.line = ''
        if self.mode == 'edins':
            self.mode = 'ed'
            self.out('\r\n>>Command: ')
        elif self.mode == 'ed':
            if self.ed['changed']:
                self.mode = 'edsave'
                self.out('\r\nSave Changes? [y/n]')
            else:
                self.mode = 'shell'
                self.ed = None
                self.out('\r\n')
                self.prompt()
        else:
            self.stop()
            self.running = None

    def enter(self, line):
        if self.mode == 'edins':
            self.ed_insert(line)
            return
        if self.mode == 'ed':
            self.ed_command(line.strip())
            return
        addr = None
        while len(line) >= 2 and line[0] == '@':
            addr, line = line[1], line[2:]
        if addr is not None and addr not in ('*', self.id):
            self.prompt()
            return
        self.run_parts(line.split(';'))

    def run_parts(self, parts):
        while parts:
            part = parts.pop(0).strip()
            if not part:
                continue
            self.command(part)
            if self.mode != 'shell':
                self.pending = parts
                return
        if self.mode == 'shell':
            self.prompt()

    # ---------- commands ----------
    def command(self, cmd, quiet=False):
        words = cmd.replace('=', ' ', 1).split(None, 1)
        word = words[0].upper()
        arg = words[1].strip() if len(words) > 1 else None
        handler = getattr(self, 'cmd_' + word.replace('[', '_').replace(']', '_'), None)
        if word.startswith('POS['):
            handler = None
        if handler:
            return handler(arg)
        if word in MOTIONS:
            return self.motion(word, arg)
        if word in STOPS:
            self.stop()
            return
        name = words[0] if words[0][:2] in ('N_', 'S_') else word
        if name in self.p or name[:2] in ('N_', 'S_'):
            return self.param(name, arg)
        self.reply(ERR['unknown'])

    def param(self, name, arg):
        if arg is None:
            if name not in self.p:
                return self.reply(ERR['unknown'])
            if name == 'UU' and self.p['UU'] == '':
                return self.reply('No unit name is specified.')
            if name in ('PC', 'EC'):
                value = getattr(self, name.lower())
            value = fmt(name, self.p[name])
            return self.reply(name + '=' + value if self.p['VERBOSE'] else value)
        if name in READONLY:
            return self.reply(ERR['readonly'])
        k = kind(name)
        try:
            if name == 'UU':
                value = '' if arg == '0' else arg
                if len(value) > 20:
                    return self.reply("Error: String is too long.")
            elif k == 's':
                value = arg
            elif k == 'f':
                value = float(arg)
            elif k == 'n':
                value = float(arg) if '.' in arg else int(arg)
            else:
                value = int(arg)
        except ValueError:
            return self.reply(ERR['invalid'])
        if name == 'ID' and not (len(value) == 1 and value.isalnum()):
            return self.reply(ERR['invalid'])
        self.p[name] = value
        if self.p['VERBOSE']:
            self.reply(name + '=' + (fmt(name, value) if name != 'UU' else value))

    def cmd_VER(self, arg):
        self.reply(self.model + '/' + self.firm)

    def cmd_ECHO(self, arg):
        if arg is not None:
            self.p['ECHO'] = 1 if arg.strip() == '1' else 0
        self.reply('ECHO=%d' % self.p['ECHO'] if self.p['VERBOSE'] else str(self.p['ECHO']))

    def cmd_VERBOSE(self, arg):
        if arg is not None:
            self.p['VERBOSE'] = 1 if arg.strip() == '1' else 0
        if self.p['VERBOSE'] or arg is None:
            self.reply('VERBOSE=%d' % self.p['VERBOSE'] if self.p['VERBOSE'] else '0')

    def ask(self, action):
        self.mode = 'yn'
        self.yn_action = action
        self.out(YN)

    def cmd_SAVEPRM(self, arg):
        def save():
            self.saved = dict(self.p)
            self.saved_seqs = {n: dict(s, lines=list(s['lines'])) for n, s in self.seqs.items()}
            self.reply('Saving Parameters...OK.')
        self.ask(save)

    def cmd_INITPRM(self, arg):
        def init():
            keep = {k: self.p[k] for k in self.p if k.startswith(('POS[', 'N_', 'S_'))}
            self.p = defaults()
            self.p['ID'] = self.id
            self.p.update(keep)
            # the defaults are stored too: the reset that follows comes back with them
            self.saved.update({k: v for k, v in self.p.items() if k not in keep})
            self.reply('Initializing Parameters...OK.')
        self.ask(init)

    def cmd_INITDIO(self, arg):
        def init():
            # the driver I/O goes back to its default ("Full") assignment
            for name in DIN_FUNCS + DOUT_FUNCS:
                self.p[name] = DRIVER_DEFAULT.get(name, 0)
            self.reply('Execute SAVEPRM then RESET to activate new settings.')
        self.ask(init)

    def cmd_RESET(self, arg):
        self.reply('Resetting system.')
        self.stop()
        self.running = None
        self.p = dict(self.saved)
        self.seqs = {n: dict(s, lines=list(s['lines'])) for n, s in self.saved_seqs.items()}
        self.id = str(self.p['ID'])
        self.alarm = 0
        self.mode = 'reset'
        if self.mute == 'reset':
            self.mute = '1'

    # motion
    def motion(self, word, arg):
        if self.alarm:
            return self.reply(ERR['alarm'])
        if word in ('MCP', 'MCN'):
            if self.target is not None and self.target not in (1, -1):
                return self.reply(ERR['moving'])
            self.target = 1 if word == 'MCP' else -1
            self.cont = True
            return
        if self.target is not None:
            return self.reply(ERR['moving'])
        self.cont = False
        if word == 'MI':
            self.target = ('to', self.pc + self.p['DIS'])
        elif word == 'MA':
            # MA goes to its operand, or to DIS without one
            try:
                self.target = ('to', float(arg) if arg else self.p['DIS'])
            except ValueError:
                return self.reply(ERR['invalid'])
        else:
            self.target = ('to', 0.0)
            self.home = word in ('MGHP', 'MGHN')

    def stop(self):
        self.target = None
        self.cont = False

    def cmd_PRESET(self, arg):
        if self.target is not None:
            return self.reply(ERR['moving'])
        self.pc = self.ec = 0.0

    def cmd_CURRENT(self, arg):
        if arg is None:
            return self.reply('CURRENT=%d' % self.current if self.p['VERBOSE'] else str(self.current))
        self.current = 1 if arg.strip() == '1' else 0
        if not self.current:
            self.stop()
        if self.p['VERBOSE']:
            self.reply('CURRENT=%d' % self.current)

    def cmd_PC(self, arg):
        self.position('PC', arg)

    def cmd_EC(self, arg):
        self.position('EC', arg)

    def position(self, name, arg):
        if arg is not None:
            return self.reply(ERR['readonly'])
        value = '%.3f' % getattr(self, name.lower())
        self.reply(name + '=' + value if self.p['VERBOSE'] else value)

    def tick(self):
        now = time.time()
        dt, self.last = now - self.last, now
        if self.target is None:
            return
        step = abs(self.p['VR']) * dt
        if self.cont:
            self.pc += step * self.target
        else:
            goal = self.target[1]
            if abs(goal - self.pc) <= step:
                self.pc = goal
                self.target = None
            else:
                self.pc += step if goal > self.pc else -step
        self.ec = self.pc

    # alarm
    def cmd_ALARM(self, arg):
        self.reply('ALARM =%02X' % self.alarm)

    def cmd_ALARMLIST(self, arg):
        for n, code in enumerate(reversed(self.alarm_hist[-10:]), 1):
            self.reply('%3d) %02X' % (n, code))

    def cmd_ALMCLR(self, arg):
        self.alarm = 0

    def set_alarm(self, code):
        self.alarm = code
        if code:
            self.stop()
            self.running = None
            self.alarm_hist.append(code)

    def cmd_DALARM(self, arg):
        self.param('DALARM', arg)

    # sequences
    def seq_size(self, s):
        return sum(len(l) + 1 for l in s['lines'])

    def find_seq(self, key):
        if key is None:
            return None
        if key.isdigit():
            return int(key) if int(key) in self.seqs else None
        for n, s in self.seqs.items():
            if s['name'] == key:
                return n
        return None

    def cmd_DIR(self, arg):
        # "dir n" or "dir name" lists that one sequence only
        shown = sorted(self.seqs) if not arg else [n for n in [self.find_seq(arg.strip())] if n is not None]
        if not shown:
            return self.reply('No Sequence(s) found.')
        self.reply('  No. Name              Size')
        for n in shown:
            s = self.seqs[n]
            self.reply('   %2d  %-10s  %8d%s' % (n, s['name'] or '<nameless>', self.seq_size(s),
                                               '  Locked' if s['locked'] else ''))
        used = sum(self.seq_size(s) for s in self.seqs.values())
        self.reply('Storage memory: %6d/%d bytes used' % (used, self.limit()))

    def limit(self):
        return 2048 if float(self.firm.replace('b', '')) < 2.02 else 6144

    def cmd_LIST(self, arg):
        n = self.find_seq(arg.strip() if arg else None)
        if n is None:
            return self.reply(ERR['noseq'])
        for i, l in enumerate(self.seqs[n]['lines'], 1):
            self.reply('(%3d) %s' % (i, l))

    def cmd_DEL(self, arg):
        n = self.find_seq(arg.strip() if arg else None)
        if n is None:
            return self.reply(ERR['noseq'])
        if self.seqs[n]['locked']:
            return self.reply(ERR['locked'])
        self.ask(lambda: self.seqs.pop(n, None))

    def cmd_CLEARSEQ(self, arg):
        def clear():
            for n in [n for n, s in self.seqs.items() if not s['locked']]:
                del self.seqs[n]
            self.reply('Clearing sequences...OK.')
        self.ask(clear)

    def valid_name(self, name):
        if len(name) > 10:
            self.reply(ERR['namelong'])
            return False
        if not name.replace('_', 'A').isalnum() or name[0].isdigit() or name[:2].upper() in ('N_', 'S_'):
            self.reply(ERR['seqname'])
            return False
        return True

    def cmd_REN(self, arg):
        words = (arg or '').split()
        if len(words) != 2:
            return self.reply(ERR['invalid'])
        n = self.find_seq(words[0])
        if n is None:
            return self.reply(ERR['noseq'])
        if self.valid_name(words[1]):
            self.seqs[n]['name'] = words[1]

    def cmd_LOCK(self, arg):
        self.lock(arg, True)

    def cmd_UNLOCK(self, arg):
        self.lock(arg, False)

    def lock(self, arg, value):
        n = self.find_seq(arg.strip() if arg else None)
        if n is None:
            return self.reply(ERR['noseq'])
        self.seqs[n]['locked'] = value

    def cmd_EDIT(self, arg):
        arg = (arg or '').strip()
        if arg.isdigit():
            n = int(arg)
            if n > 99:
                return self.reply(ERR['seqno'])
            name = self.seqs[n]['name'] if n in self.seqs else ''
        elif arg:
            n = self.find_seq(arg)
            if n is None:
                if not self.valid_name(arg):
                    return
                n = min(set(range(100)) - set(self.seqs))
            name = self.seqs[n]['name'] if n in self.seqs else arg
        else:
            n = min(set(range(100)) - set(self.seqs))
            name = ''
        if n in self.seqs and self.seqs[n]['locked']:
            return self.reply(ERR['locked'])
        lines = list(self.seqs[n]['lines']) if n in self.seqs else []
        self.ed = {'no': n, 'name': name, 'lines': lines, 'changed': n not in self.seqs}
        self.mode = 'ed'
        self.out('>>Command: ')

    def ed_command(self, cmd):
        word = cmd.split(None, 1)
        if not word:
            self.out('>>Command: ')
        elif word[0].lower() == 'i':
            self.mode = 'edins'
            self.out('(%3d) ' % (len(self.ed['lines']) + 1))
        elif word[0].lower() == 's':
            name = word[1].strip() if len(word) > 1 else self.ed['name']
            if name and not self.valid_name(name):
                self.out('>>Command: ')
                return
            self.ed['name'] = name
            self.reply('Compiling...OK.')
            self.ed_save()
            self.reply('Saving...OK.')
            self.out('>>Command: ')
        elif word[0].lower() == 'l':
            for i, l in enumerate(self.ed['lines'], 1):
                self.reply('(%3d) %s' % (i, l))
            self.out('>>Command: ')
        else:
            self.reply(ERR['unknown'])
            self.out('>>Command: ')

    def ed_insert(self, line):
        text = line.strip()
        size = sum(len(l) + 1 for l in self.ed['lines']) + len(text) + 1
        if size > self.limit():
            self.reply(ERR['edfull'])
            self.out('(%3d) ' % (len(self.ed['lines']) + 1))
            return
        if text:
            self.ed['lines'].append(text)
            self.ed['changed'] = True
        self.out('(%3d) ' % (len(self.ed['lines']) + 1))

    def ed_save(self):
        self.seqs[self.ed['no']] = {'name': self.ed['name'], 'lines': list(self.ed['lines']),
                                    'locked': False}
        self.ed['changed'] = False

    def cmd_RUN(self, arg):
        n = self.find_seq(arg.strip() if arg else None)
        if n is None:
            return self.reply(ERR['noseq'])
        if self.alarm:
            return self.reply(ERR['alarm'])
        self.running = list(self.seqs[n]['lines'])

    def step_sequence(self):
        # a running sequence takes its next step once the motor is still
        if not self.running or self.target is not None:
            return
        line = self.running.pop(0)
        if line.upper() in ('END', 'MEND'):
            self.running = None
            return
        saved, self.out = self.out, lambda text: None
        try:
            self.command(line)
        finally:
            self.out = saved
        if not self.running:
            self.running = None

    # variables
    def cmd_LISTVAR(self, arg):
        self.reply('   #   Numeric variables')
        users = sorted(k for k in self.p if k[:2] in ('N_', 'S_'))
        n = 0
        for k in users:
            if k.startswith('N_'):
                n += 1
                self.reply('%5d) %s %s' % (n, k[2:], fmt(k, self.p[k])))
        self.reply('   #   String variables')
        n = 0
        for k in users:
            if k.startswith('S_'):
                n += 1
                self.reply('%5d) %s %s' % (n, k[2:], self.p[k]))

    # ---------- control from stdin ----------
    def control(self, line):
        words = line.split()
        if not words:
            return ''
        cmd = words[0]
        if cmd == 'get':
            name = words[1]
            if name in ('PC', 'EC'):
                return '%.3f' % getattr(self, name.lower())
            if name == 'CURRENT':
                return str(self.current)
            if name == 'ALARM':
                return str(self.alarm)
            if name == 'BUSY':
                return str(int(self.target is not None or bool(self.running)))
            if name == 'ID':
                return self.id
            return fmt(name, self.p[name]) if name in self.p else '?'
        if cmd == 'set':
            name, value = words[1], ' '.join(words[2:])
            if name in ('PC', 'EC'):
                setattr(self, name.lower(), float(value))
                return 'ok'
            k = kind(name)
            self.p[name] = float(value) if k == 'f' else int(value) if k == 'i' else value
            return 'ok'
        if cmd == 'io':
            byte, bit, value = int(words[1]), int(words[2]), int(words[3])
            self.io[byte] = (self.io[byte] | (1 << bit)) if value else (self.io[byte] & ~(1 << bit))
            return 'ok'
        if cmd == 'alarm':
            self.set_alarm(int(words[1]))
            return 'ok'
        if cmd == 'seq':
            s = self.seqs.get(int(words[1]))
            return '|'.join(s['lines']) if s else '?'
        if cmd == 'mute':
            self.mute = words[1]
            return 'ok'
        if cmd == 'putseq':
            self.seqs[int(words[1])] = {'name': words[2] if words[2] != '-' else '',
                                        'lines': ' '.join(words[3:]).split('|'), 'locked': False}
            return 'ok'
        if cmd == 'seqs':
            return ' '.join('%d:%s:%d:%d' % (n, s['name'], self.seq_size(s), s['locked'])
                            for n, s in sorted(self.seqs.items()))
        return '?'


def main():
    args = sys.argv[1:]
    if not args:
        print(__doc__)
        sys.exit(2)
    link = args[0]
    opts = dict(zip(args[1::2], args[2::2]))
    master, slave = pty.openpty()
    tty.setraw(master)
    tty.setraw(slave)
    if os.path.lexists(link):
        os.unlink(link)
    os.symlink(os.ttyname(slave), link)
    ctl = Controller(master, opts.get('--model', 'SCX10'), opts.get('--firm', '2.03'),
                     opts.get('--id', '1'))
    print('ready', flush=True)
    stdin_open = True
    try:
        while True:
            fds = [master] + ([sys.stdin] if stdin_open else [])
            ready, _, _ = select.select(fds, [], [], 0.01)
            if master in ready:
                try:
                    ctl.feed(os.read(master, 4096))
                except OSError:
                    time.sleep(0.05)
            if sys.stdin in ready:
                line = sys.stdin.readline()
                if not line:
                    stdin_open = False
                elif line.strip() == 'quit':
                    break
                else:
                    print(ctl.control(line.strip()), flush=True)
            if ctl.mode == 'reset':
                ctl.mode = 'shell'
            ctl.tick()
            ctl.step_sequence()
    finally:
        if os.path.islink(link):
            os.unlink(link)


if __name__ == '__main__':
    main()

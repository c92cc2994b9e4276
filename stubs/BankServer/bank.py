#!/usr/bin/python3
# Stand-in for the Belbevex bank's firm-banking server (not reachable here): an FTP server (Debian's
# pyftpdlib) holding the bank's folders, whose handler does the bank's part as each request file arrives.
#
# A company uploads "S_<kind>_<code>_..." (PGP, for the bank's key) into Request/Pre. The bank decrypts it
# (gpg, keys/bank_SecretKey.asc), reads its fixed-width records (H header, D transfers, T tail), checks each
# transfer against the accounts it keeps (keys/../accounts.tsv, balances carried on in <state>/balances.json):
# the debit account is the company's, the currency is the account's, the amount is above zero and covered by
# the balance, the tail's MAC fits; a transfer that passes is booked (the balance goes down). It then writes
# "R_<kind>_..." into Receive (the same records, each D with its result code 0000 or the bank's error code
# and text), and for each booked transfer a statement "R_201_<code>_..." into INC/Pre (the account's debit
# with the balance before and after), both encrypted for the company (its key in keys/<code>_SecretKey.asc),
# and moves the request to Request/Done. The keys the program downloads are served from
# /home/calvolix/amnotekey/<code>/.
#   bank.py ROOT PORT USER PASSWORD STATE_DIR
import datetime, decimal, json, os, shutil, signal, subprocess, sys

from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.handlers import FTPHandler
from pyftpdlib.servers import FTPServer

HERE = os.path.dirname(os.path.abspath(__file__))
BANK_PASSPHRASE = 'belbevex-bank'
FB = '/home/calvolix/Calvolix Firm Banking/'
FOLDERS = ['Request/Pre', 'Request/Done', 'Receive', 'Done', 'Error', 'FC/Pre', 'FC/Done', 'INC/Pre', 'INC/Done',
           'BC/Pre', 'BC/Done', 'BC/Error', 'Common']
# Field lengths of the transfer file (header, detail, tail), as the program writes and reads them.
H_LEN = [1, 2, 8, 6, 3, 3, 1, 10, 20, 1]
D_LEN = [1, 4, 3, 8, 22, 2, 35, 3, 180, 10, 12, 2, 105, 15, 10, 3, 2, 180, 140, 35, 12, 1, 1, 210, 14, 5, 35, 20, 30,
         30, 80, 1, 3, 22, 22, 22, 35, 1, 3, 3, 22, 20, 10, 150, 150, 150]
T_LEN = [1, 4, 22, 4, 22, 22, 22, 4, 22, 6]
D_NUMBER = {1, 2, 4, 9, 21, 24, 25, 31, 33, 34, 35, 37, 38, 40}
D_SEQ, D_DATE, D_AMOUNT, D_ACCOUNT, D_CURRENCY, D_NAME, D_RCV_NAME, D_RCV_ACCOUNT, D_MEMO = 1, 3, 4, 6, 7, 8, 17, 19, 23
D_REF, D_ERR, D_MSG1 = 41, 42, 43
# Statement file (INC, kind 201): header, detail and tail lengths.
INC_H = [1, 2, 8, 6, 3, 3, 1, 10, 20, 8, 8, 8, 100]
INC_D = [1, 6, 2, 11, 20, 10, 3, 8, 6, 1, 22, 2, 22, 22, 10, 4, 100, 100, 200, 10, 20, 19, 10, 20, 20, 34, 105]


def split(text, lengths):
    out, pos = [], 0
    for n in lengths:
        out.append(text[pos:pos + n])
        pos += n
    return out


def field(value, n, number=False):
    value = str(value)
    return value.rjust(n, '0')[-n:] if number else value.ljust(n)[:n]


def mac(ymd, amount, account):
    """The tail's check value: as the program computes it from the date, the total and the account."""
    d = decimal.Decimal
    x = d(ymd) + d(amount) + d(account[0:9])
    y = d(ymd[4:]) + d(account[2:7])
    return str(int(x / y) % 1000000)[:6].rjust(6, '0')


class Bank:
    def __init__(self, root, state):
        self.root, self.state = root, state
        self.gnupg = os.path.join(state, 'gnupg')
        os.makedirs(self.gnupg, mode=0o700, exist_ok=True)
        self.keys = os.path.join(HERE, 'keys')
        for f in sorted(os.listdir(self.keys)):
            if f.endswith('_SecretKey.asc'):
                self.gpg('--import', os.path.join(self.keys, f))
        self.accounts = {}
        for line in open(os.path.join(HERE, 'accounts.tsv'), encoding='utf-8'):
            if line.strip() and not line.startswith('#'):
                acno, code, ccy, balance, holder = line.rstrip('\n').split('\t')
                self.accounts[acno] = {'code': code, 'currency': ccy, 'balance': balance, 'holder': holder}
        self.balances_file = os.path.join(state, 'balances.json')
        if os.path.exists(self.balances_file):
            for acno, balance in json.load(open(self.balances_file)).items():
                if acno in self.accounts:
                    self.accounts[acno]['balance'] = balance
        for folder in FOLDERS:
            os.makedirs(self.local(FB + folder), exist_ok=True)
        for f in os.listdir(self.keys):
            code = f.split('_')[0]
            if code != 'bank':
                os.makedirs(self.local('/home/calvolix/amnotekey/' + code), exist_ok=True)
                shutil.copy(os.path.join(self.keys, f), self.local('/home/calvolix/amnotekey/' + code + '/' + f))

    def local(self, path):
        return os.path.join(self.root, path.lstrip('/'))

    def gpg(self, *args):
        subprocess.run(['gpg', '--homedir', self.gnupg, '--batch', '--yes', '--quiet', '--trust-model', 'always',
                        '--pinentry-mode', 'loopback', '--passphrase', BANK_PASSPHRASE] + list(args),
                       check=True, stdout=subprocess.DEVNULL, stderr=subprocess.DEVNULL)

    def send(self, code, folder, name, text):
        """Writes text encrypted for the company into the bank's folder under name (.asc)."""
        plain = os.path.join(self.state, name)
        with open(plain, 'w', encoding='utf-8', newline='') as f:
            f.write(text)
        self.gpg('--armor', '--recipient', code, '--output', self.local(FB + folder + '/' + name + '.asc'), '--encrypt', plain)
        os.remove(plain)

    def next_number(self, prefix):
        names = [n for folder in ('INC/Pre', 'INC/Done') for n in os.listdir(self.local(FB + folder)) if n.startswith(prefix)]
        return max([int(n.split('.')[0][-3:]) for n in names] + [0]) + 1

    def answer(self, path):
        name = os.path.basename(path)
        plain = os.path.join(self.state, name + '.txt')
        self.gpg('--output', plain, '--decrypt', path)
        text = open(plain, encoding='utf-8').read().replace('\r', '').replace('\n', '')
        os.remove(plain)
        header, pos, details = split(text, H_LEN), 55, []
        while text[pos:pos + 1] == 'D':
            details.append(split(text[pos:], D_LEN))
            pos += sum(D_LEN)
        tail = split(text[pos:], T_LEN)
        code = header[7].strip()
        # The sender signs with its own date, which may lie a day behind the date it writes.
        sent = datetime.datetime.strptime(header[2], '%Y%m%d')
        now = datetime.datetime.utcnow() + datetime.timedelta(hours=7)
        header[2], header[3], header[4] = now.strftime('%Y%m%d'), now.strftime('%H%M%S'), 'R'
        total = sum(decimal.Decimal(d[D_AMOUNT] or '0') for d in details)
        first = details[0][D_ACCOUNT].strip() if details else ''
        mac_ok = tail[9] in [mac((sent - datetime.timedelta(days=k)).strftime('%Y%m%d'), total, first) for k in (0, 1)]
        norm_cnt, norm_amt, err_cnt, err_amt, booked = 0, decimal.Decimal(0), 0, decimal.Decimal(0), []
        for d in details:
            acno, amount = d[D_ACCOUNT].strip(), decimal.Decimal(d[D_AMOUNT] or '0')
            account = self.accounts.get(acno)
            balance = decimal.Decimal(account['balance']) if account else decimal.Decimal(0)
            if account is None or account['code'] != code:
                err = ('59020', 'Account ' + acno + ' is not held for ' + code)
            elif d[D_CURRENCY].strip() != account['currency']:
                err = ('59016', 'Currency ' + d[D_CURRENCY].strip() + ' of account ' + acno + ' is ' + account['currency'])
            elif amount <= 0 or d[D_RCV_ACCOUNT].strip() == '':
                err = ('59018', 'No amount or no beneficiary account')
            elif not mac_ok:
                err = ('59005', 'MAC does not fit the file')
            elif amount > balance:
                err = ('59088', 'Balance ' + str(balance) + ' is less than ' + str(amount))
            else:
                err = ('0000', '')
                account['balance'] = str(balance - amount)
                booked.append((d, balance, balance - amount))
            d[D_ERR], d[D_MSG1] = err[0], err[1]
            d[D_REF] = now.strftime('%y%m%d%H%M%S') + d[D_SEQ].strip()
            if err[0] == '0000':
                norm_cnt, norm_amt = norm_cnt + 1, norm_amt + amount
            else:
                err_cnt, err_amt = err_cnt + 1, err_amt + amount
        json.dump({k: v['balance'] for k, v in self.accounts.items()}, open(self.balances_file, 'w'))
        tail[1:9] = [len(details), total, norm_cnt, norm_amt, 0, norm_amt, err_cnt, err_amt]
        reply = ''.join(field(v, n, i in (5, 6, 9)) for i, (v, n) in enumerate(zip(header, H_LEN))) + '\r\n'
        for d in details:
            reply += ''.join(field(v.strip() if isinstance(v, str) else v, n, i in D_NUMBER) for i, (v, n) in enumerate(zip(d, D_LEN))) + '\r\n'
        reply += ''.join(field(v, n, i > 0) for i, (v, n) in enumerate(zip(tail, T_LEN))) + '\r\n'
        self.send(code, 'Receive', 'R' + name[1:].rsplit('.', 1)[0], reply)
        for d, before, after in booked:
            self.statement(code, d, before, after, now)
        os.replace(path, self.local(FB + 'Request/Done/' + name))

    def statement(self, code, d, before, after, now):
        """The account's statement line of a booked transfer (kind 201), as the inquiry screen reads it."""
        acno = d[D_ACCOUNT].strip()
        prefix = 'R_201_' + code + '_VN_' + now.strftime('%y%m%d') + '_'
        name = prefix + '%03d' % self.next_number(prefix)
        cents = lambda v: int(v * 100)
        h = ['H', 'VN', now.strftime('%Y%m%d'), now.strftime('%H%M%S'), 'R', '201', '1', code, acno,
             now.strftime('%Y%m%d'), now.strftime('%Y%m%d'), '0000', '']
        line = ['D', 1, 'VN', 'BELBVNVX', acno, d[D_REF], self.accounts[acno]['currency'], now.strftime('%Y%m%d'),
                now.strftime('%H%M%S'), '2', cents(decimal.Decimal(d[D_AMOUNT])), '', cents(before), cents(after),
                'TRS', '', d[D_NAME].strip(), d[D_RCV_NAME].strip(), d[D_MEMO].strip()] + [''] * 8
        numbers = {1, 10, 12, 13}
        text = ''.join(field(v, n) for v, n in zip(h, INC_H)) + '\r\n'
        text += ''.join(field(v, n, i in numbers) for i, (v, n) in enumerate(zip(line, INC_D))) + '\r\n'
        text += 'T0001\r\n'
        self.send(code, 'INC/Pre', name, text)


def main():
    root, port, user, password, state = sys.argv[1], int(sys.argv[2]), sys.argv[3], sys.argv[4], sys.argv[5]
    bank = Bank(root, state)
    requests = os.path.normpath(bank.local(FB + 'Request/Pre'))

    class BankHandler(FTPHandler):
        def on_file_received(self, file):
            if os.path.dirname(os.path.normpath(file)) == requests and os.path.basename(file).startswith('S_'):
                try:
                    bank.answer(file)
                except Exception as ex:  # a file the bank can't read goes to Error
                    print('bank: ' + os.path.basename(file) + ': ' + repr(ex), flush=True)
                    os.replace(file, bank.local(FB + 'Error/' + os.path.basename(file)))

    authorizer = DummyAuthorizer()
    authorizer.add_user(user, password, root, perm='elradfmwMT')
    BankHandler.authorizer = authorizer
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    try:
        FTPServer(('127.0.0.1', port), BankHandler).serve_forever()
    finally:  # gpg started an agent for the bank's keys: it goes with the bank
        subprocess.run(['gpgconf', '--homedir', bank.gnupg, '--kill', 'gpg-agent'])


if __name__ == '__main__':
    main()

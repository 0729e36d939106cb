#!/usr/bin/env python3
"""Writes placeholder XACT banks: aimeroidsSounds01.xgs, myWaveBank.xwb and mySoundBank.xsb.

The game's sounds are missing; these banks hold one silent 16-bit PCM mono wave per cue the part
plays (the music cue a few seconds long, the effects short) and one category. The layout follows
the readers in MonoGame's Audio/Xact (AudioEngine, AudioCategory, WaveBank, SoundBank, XactSound).
Run from the repository root:
  python3 001_Aimeroids2010/Content/sounds/make_banks.py 001_Aimeroids2010
  python3 001_Aimeroids2010/Content/sounds/make_banks.py 002_Aimeroids2010
"""
import os, struct, sys

EFFECTS = ['SelectionThrum01', 'bang02', 'explosion01', 'ow01', 'explosion04low', 'explosion04med',
           'explosion04hi', 'airlockOpen03', 'airlockClose03']
CUES = {
    '001_Aimeroids2010': ('Tubby01', EFFECTS),
    '002_Aimeroids2010': ('aimeroidsSong01', EFFECTS + ['NewLevel', 'AlienArrives', 'GunPickup01',
                                                        'ExtraLife01', 'Shields01']),
}
RATE = 22050
BANK = 'myWaveBank'
CATEGORY = 'Default'


def settings():
    header_size = 77
    cats = struct.pack('<BHHBHBB', 0xFF, 0, 0, 0, 0, 0xB4, 0x02)
    cats_offset = header_size
    names_offset = cats_offset + len(cats)
    names = CATEGORY.encode() + b'\0'
    end = names_offset + len(names)
    head = b'XGSF' + struct.pack('<HHHIIB', 0, 42, 0, 0, 0, 3)
    head += struct.pack('<HHHHHHH', 1, 0, 0, 0, 0, 0, 0)
    head += struct.pack('<11I', cats_offset, end, 0, 0, 0, 0, names_offset, end, 0, 0, 0)
    assert len(head) == header_size
    return head + cats + names


def wave_bank(lengths):
    entries = len(lengths)
    data_offset = 52
    data = struct.pack('<ii', 0, entries) + BANK.encode().ljust(64, b'\0') + struct.pack('<iii', 24, 64, 4)
    meta_offset = data_offset + len(data)
    # format: codec PCM (0), 1 channel, rate, block align 2, 16 bits
    fmt = (1 << 2) | (RATE << 5) | (2 << 23) | (1 << 31)
    meta, offset = b'', 0
    for n in lengths:
        meta += struct.pack('<iIiiii', 0, fmt, offset, n, 0, 0)
        offset += n
    play_offset = meta_offset + len(meta)
    segments = [(data_offset, len(data)), (meta_offset, len(meta)), (0, 0), (0, 0), (play_offset, offset)]
    head = b'WBND' + struct.pack('<ii', 46, 44) + b''.join(struct.pack('<ii', *s) for s in segments)
    return head + data + meta + b'\0' * offset


def sound_bank(cues):
    count = len(cues)
    header_size = 74
    bank_names_offset = header_size
    bank_names = BANK.encode().ljust(64, b'\0')
    cue_names = b''.join(c.encode() + b'\0' for c in cues)
    cue_names_offset = bank_names_offset + len(bank_names)
    simple_offset = cue_names_offset + len(cue_names)
    sounds_offset = simple_offset + 5 * count
    simple = b''.join(struct.pack('<BI', 0, sounds_offset + 12 * i) for i in range(count))
    sounds = b''.join(struct.pack('<BHBhBHHB', 0, 0, 0xB4, 0, 0, 0, i, 0) for i in range(count))
    head = b'SDBK' + struct.pack('<HHHIIB', 0, 43, 0, 0, 0, 1)
    head += struct.pack('<HHHHBHHH', count, 0, 0, count, 1, count, len(cue_names), 0)
    head += struct.pack('<10I', simple_offset, 0, cue_names_offset, 0, 0, 0, bank_names_offset, 0, 0,
                        sounds_offset)
    assert len(head) == header_size
    return head + bank_names + cue_names + simple + sounds


def main(part):
    music, effects = CUES[part]
    cues = [music] + effects
    lengths = [RATE * 2 * 3] + [RATE * 2 // 5] * len(effects)
    out = os.path.join(part, 'Content', 'sounds')
    os.makedirs(out, exist_ok=True)
    for name, data in (('aimeroidsSounds01.xgs', settings()), ('myWaveBank.xwb', wave_bank(lengths)),
                       ('mySoundBank.xsb', sound_bank(cues))):
        with open(os.path.join(out, name), 'wb') as f:
            f.write(data)


if __name__ == '__main__':
    main(sys.argv[1])

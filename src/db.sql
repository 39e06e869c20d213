-- Schema and sample devices; the program makes the database file from this script when the file is missing.
CREATE TABLE typeDevice (typeText TEXT PRIMARY KEY, code INTEGER NOT NULL, numOrder INTEGER NOT NULL);
CREATE TABLE devices (code INTEGER PRIMARY KEY, name TEXT, typeText TEXT REFERENCES typeDevice(typeText));
CREATE TABLE sectionGSM (codeDevice INTEGER PRIMARY KEY, type INTEGER, subType INTEGER, sver INTEGER, srev INTEGER,
  hver INTEGER, hrev INTEGER, mod_id INTEGER, PROG_ID INTEGER, PRIBOR INTEGER, PAROL TEXT, UPRAV INTEGER, POVTOR INTEGER,
  USSD TEXT, PULT_POVTOR INTEGER,
  -- a thermo sensor whose values are NULL is absent from the device
  u1_thermMin INTEGER, u1_thermMax INTEGER, u2_thermMin INTEGER, u2_thermMax INTEGER, u3_thermMin INTEGER, u3_thermMax INTEGER,
  u4_numSens INTEGER, u4_thermoStabil INTEGER, u4_isIncrease INTEGER,
  z0 TEXT, z1 TEXT, z2 TEXT, z3 TEXT, z4 TEXT, z5 TEXT, z6 TEXT, z7 TEXT, z8 TEXT, z9 TEXT);
-- phone slots T0..T9; a slot with no row is written as "*"
CREATE TABLE TEL (codeDevice INTEGER, pos INTEGER, f0 TEXT, f1 TEXT, f2 TEXT, f3 TEXT, f4 TEXT, f5 TEXT, f6 TEXT, f7 TEXT,
  f8 TEXT, f9 TEXT, PRIMARY KEY (codeDevice, pos));
CREATE TABLE sectionPK (codeDevice INTEGER PRIMARY KEY, TYPE INTEGER, SUBTYPE INTEGER, SVER INTEGER, SREV INTEGER,
  HVER INTEGER, HREV INTEGER, MOD_ID INTEGER, PART0 INTEGER, PART1 INTEGER, PART2 INTEGER, PART3 INTEGER,
  D1 INTEGER, D2 INTEGER, D3 INTEGER, D4 INTEGER, D5 INTEGER, E1 INTEGER, E2 INTEGER, logicDOUBLE INTEGER, LIVE INTEGER);
-- zones 0..8: the zone type, its mode and the zone code (0: none, the type goes to the file)
CREATE TABLE zonePK (codeDevice INTEGER, numZone INTEGER, TYPES INTEGER, MODE INTEGER, codeZone INTEGER,
  PRIMARY KEY (codeDevice, numZone));
-- relays 0..3: mode and zone mask (bit z-1 for zone z)
CREATE TABLE relayPK (codeDevice INTEGER, numRele INTEGER, mode INTEGER, mask INTEGER, PRIMARY KEY (codeDevice, numRele));
CREATE TABLE sectionKey (codeDevice INTEGER, pos INTEGER, keyID TEXT, tailOfKey TEXT, keyLock TEXT, PRIMARY KEY (codeDevice, pos));
CREATE TABLE sectionConfNameZone (codeDevice INTEGER, pos INTEGER, textSms TEXT, PRIMARY KEY (codeDevice, pos));

INSERT INTO typeDevice VALUES ('ВСПК-2', 2, 1), ('ВСПК-4', 4, 2), ('ВСПК-8', 8, 3), ('ВСПК-2Т', 102, 4), ('ВСПК-4Т', 104, 5),
  ('ВСПК-8Т', 108, 6), ('GSM 03', 203, 7), ('GSM 06', 206, 8), ('GSM 09', 209, 9);
INSERT INTO devices VALUES (1, 'Офис', 'GSM 06'), (2, 'Склад', 'ВСПК-4Т'), (3, 'Гараж', 'ВСПК-2');

INSERT INTO sectionGSM VALUES
  (1, 3, 1, 2, 5, 1, 0, 17, 4001, 6, 'Пароль1', 1, 3, '*100#', 2, -10, 40, 5, 35, NULL, NULL, 2, 3, 1,
   'Тревога', 'Пожар', '-', 'Вход', 'Окно', 'Склад', '-', '-', '-', 'Норма'),
  (2, 3, 1, 2, 4, 1, 0, 17, 4002, 14, 'Склад44', 0, 2, '*102#', 1, 0, 30, NULL, NULL, NULL, NULL, NULL, NULL, NULL,
   'Тревога', '-', '-', '-', '-', '-', '-', '-', '-', '-'),
  (3, 3, 1, 1, 9, 1, 0, 16, 4003, 2, '1234', 1, 1, '*105#', 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL,
   '-', '-', '-', '-', '-', '-', '-', '-', '-', '-');
INSERT INTO TEL VALUES
  (1, 0, '+79161234567', '1', '1', '0', '1', '0', '0', '1', '0', '5'), (1, 1, '+79167654321', '0', '1', '1', '0', '0', '1', '0', '0', '3'),
  (2, 0, '+79031112233', '1', '0', '0', '0', '1', '0', '0', '1', '2'),
  (3, 0, '+79265554433', '1', '1', '1', '1', '0', '0', '0', '0', '1');
INSERT INTO sectionPK VALUES
  (1, 2, 206, 3, 1, 2, 0, 33, 7, 56, 0, 0, 30, 60, 5, 10, 1, 1, 0, 1, 25),
  (2, 2, 104, 2, 7, 1, 1, 31, 15, 0, 0, 0, 20, 40, 3, 8, 0, 0, 1, 0, 50),
  (3, 1, 2, 1, 3, 1, 0, 30, 3, 0, 0, 0, 10, 30, 2, 5, 0, 1, 0, 0, 0);
INSERT INTO zonePK VALUES
  (1, 0, 1, 3, 0), (1, 1, 2, 5, 0), (1, 2, 1, 3, 0), (1, 3, 4, 1, 11), (1, 4, 1, 3, 0), (1, 5, 3, 2, 0), (1, 6, 0, 0, 0), (1, 7, 0, 0, 0), (1, 8, 0, 0, 0),
  (2, 0, 1, 3, 0), (2, 1, 1, 3, 0), (2, 2, 4, 1, 12), (2, 3, 2, 5, 0), (2, 4, 0, 0, 0), (2, 5, 0, 0, 0), (2, 6, 0, 0, 0), (2, 7, 0, 0, 0), (2, 8, 0, 0, 0),
  (3, 0, 1, 3, 0), (3, 1, 2, 5, 0), (3, 2, 0, 0, 0), (3, 3, 0, 0, 0), (3, 4, 0, 0, 0), (3, 5, 0, 0, 0), (3, 6, 0, 0, 0), (3, 7, 0, 0, 0), (3, 8, 0, 0, 0);
INSERT INTO relayPK VALUES
  (1, 0, 0, 3), (1, 1, 0, 2), (1, 2, 0, 0), (1, 3, 2, 0),
  (2, 0, 1, 0), (2, 1, 0, 15), (2, 2, 0, 4), (2, 3, 0, 0),
  (3, 0, 0, 1), (3, 1, 0, 2), (3, 2, 0, 0), (3, 3, 0, 0);
INSERT INTO sectionKey VALUES
  (1, 0, '0000012D4F8A', '5', '1'), (1, 1, '00000A11B7C2', '12', '0'), (1, 2, '', NULL, ''),
  (2, 0, '000003C9E1F0', '7', '1'),
  (3, 0, '0000005B12AD', '23', '0');
INSERT INTO sectionConfNameZone VALUES
  (1, 0, 'Вход'), (1, 1, 'Котельная'), (1, 2, 'Окно'), (1, 3, 'Термодатчик'), (1, 4, 'Коридор'), (1, 5, 'Кнопка'),
  (2, 0, 'Ворота'), (2, 1, 'Погрузка'), (2, 2, 'Холодильник'), (2, 3, 'Дым'),
  (3, 0, 'Ворота'), (3, 1, 'Дым');

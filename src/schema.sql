-- The application server's database: tickets, goods lines, containers and stage records, the
-- reference data the pages look up, and the carriage register.

-- Ticket (waybill) header.
CREATE TABLE HY_ZYPK (
  HPID TEXT PRIMARY KEY, HPH TEXT, JHYH TEXT, ZMLM TEXT, DFB TEXT, PDB TEXT, HTDM TEXT, PZ TEXT,
  FZH TEXT, FZM TEXT, DZH TEXT, DZM TEXT,
  FRDM TEXT, FRHZ TEXT, FRDZ TEXT, FRDH TEXT, SRDM TEXT, SRHZ TEXT, SRDZ TEXT, SRDH TEXT,
  GKZM TEXT, GKZH TEXT, YDQX INTEGER, QJRQ DATETIME, SLRQ TEXT,
  PM TEXT, PMDM TEXT, PLDM TEXT, WPDM TEXT, HJJS INTEGER, BJJE REAL, HJZL REAL, XX TEXT, XS INTEGER,
  HQHW TEXT, JY TEXT, CH TEXT, CZ TEXT, BZ TEXT,
  SFPB1 TEXT, SFPB2 TEXT, SFPB3 TEXT, SFPB4 TEXT, SFPB5 TEXT, SFPB6 TEXT, SFPBS INTEGER,
  HGJ TEXT, ZYR TEXT, ZYRQ DATETIME);

-- Goods lines of a ticket; PK is the ticket id followed by the line digits.
CREATE TABLE HY_PMZK (
  PK TEXT PRIMARY KEY, HPID TEXT, ZMLM TEXT, XH INTEGER, HPH TEXT, HTDM TEXT,
  PM TEXT, PMDM TEXT, PLDM TEXT, WPDM TEXT, JS INTEGER, BAOZ TEXT, BJJE REAL, ZL REAL, SJS INTEGER, SZL REAL);

-- Containers of a ticket (PID is the ticket id).
CREATE TABLE HY_JZXZK (PK TEXT PRIMARY KEY, PID TEXT, XH INTEGER, JZXH TEXT, ZMLM TEXT);

-- Stage records: PK is station.ticket.stage; stage 11 waybill entered, 16 goods-in registered.
CREATE TABLE HY_HGJK (
  PK TEXT PRIMARY KEY, HPID TEXT, ZMLM TEXT, HGJ TEXT, ZYR TEXT, ZYRQ DATETIME, ZYDD TEXT, ZYDB TEXT);

-- Carriage register: a ticket with its stage-16 registration.
CREATE VIEW HY_CYB AS
SELECT g.PK AS pk, z.HPID AS hpid, z.HPH AS hph, z.JHYH AS jhyh, z.ZMLM AS zmlm,
  g.ZYRQ AS brrq, g.ZYR AS brzyr, g.ZYDD AS brgwmc, g.ZYDB AS brbc,
  z.CH AS ch, z.CZ AS cz, z.BZ AS hcbz, z.FZM AS fzm, z.DZM AS dzm, z.PM AS pm,
  z.HJJS AS hjjs, z.HJZL AS hjzl, z.FRHZ AS frhz, z.SRHZ AS srhz, z.HQHW AS hqhw,
  trim(ifnull(z.SFPB1, '') || ' ' || ifnull(z.SFPB2, '') || ' ' || ifnull(z.SFPB3, '') || ' '
    || ifnull(z.SFPB4, '') || ' ' || ifnull(z.SFPB5, '') || ' ' || ifnull(z.SFPB6, '')) AS sfpbh,
  NULL AS zwrq, '' AS zcgwmc, '' AS zcbc, '' AS zczyr
FROM HY_ZYPK z JOIN HY_HGJK g ON g.HPID = z.HPID AND g.HGJ = '16';

-- Stations: name, code, telegraph code, pinyin, province.
CREATE TABLE PG_ZM (ZM TEXT, ZH TEXT PRIMARY KEY, DBM TEXT, PYM TEXT, SS TEXT);

-- Shippers and consignees.
CREATE TABLE HY_SFHR (DM TEXT PRIMARY KEY, MC TEXT, PYM TEXT, DZ TEXT, DH TEXT);

-- Goods dictionary.
CREATE TABLE PG_PM (MC TEXT, PYM TEXT, DM TEXT PRIMARY KEY, WPDM TEXT);

-- Packing dictionary.
CREATE TABLE HY_HWBZZD (DM TEXT PRIMARY KEY, PYM TEXT, MC TEXT);

-- Wagons: number, type, marked load.
CREATE TABLE PG_CH (CH TEXT PRIMARY KEY, CZM TEXT, DW TEXT);

-- Storage places of a station.
CREATE TABLE HY_HWZD (ZMLM TEXT, DM TEXT, PYM TEXT, HZ TEXT, PRIMARY KEY (ZMLM, DM));

-- Loading plans (FMOS); LJWCCS is counted from the waybills of each plan.
CREATE TABLE HY_FMOS (
  PK TEXT PRIMARY KEY, ZMLM TEXT, QSRQ TEXT, PZYCFH TEXT, FZ TEXT, FZHZZM TEXT, DZ TEXT, DZHZZM TEXT,
  SHBM TEXT, FHDWMC TEXT, SHDWMC TEXT, HZPM TEXT, PM TEXT, CZ TEXT, PZCS INTEGER);

-- Id sequence; the row HPID feeds the new ticket ids.
CREATE TABLE HY_SEQ (NAME TEXT PRIMARY KEY, VAL INTEGER);

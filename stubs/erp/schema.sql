-- Stand-in: the ERP database (the tables and columns that LorviTia and the TortaraService stand-in read).
-- Layout of the ERP folder (the folder of the Data Source file, e.g. Data Source=<maticna>/ads/maticna.add -> <maticna>/ads/):
--   maticna.db    SQLite file, the main database: every table named without a prefix (roba, Komit, lozinke ...)
--   PG<yyyy>.db   SQLite file per business year (PG2026.db), attached under the name PG<yyyy>: the tables
--                 that the code names PG<yyyy>.rob_dok, PG<yyyy>.vbr_prom, PG<yyyy>.sif_mpob ...
-- This script creates the year tables in a schema named pg; build a folder with (yyyy = the current year):
--   sqlite3 maticna.db "ATTACH 'PGyyyy.db' AS pg" ".read schema.sql" ".read sample.sql"
-- TortaraServer does the same on start when maticna.db or the current year's file is missing (its default folder:
-- the one LorviTia's settings.xml names, out/LorviTia/erp/ads).
-- Codes, dates (yyyy-MM-dd) and times are text; numbers are NUMERIC with the ERP's scale: quantities (12,3), amounts
-- (14,2), percentages (6,2). Every table is created IF NOT EXISTS, so the script can be run again with a new year's file
-- attached as pg.

-- main database: code lists read by LorviTia (analysis E section 4) and the service
CREATE TABLE IF NOT EXISTS SysIni (fr_naziv TEXT, fr_adresa TEXT, fr_mesto TEXT, fr_tel TEXT, fr_pib TEXT, fr_sifpro TEXT,
  fr_banka TEXT, fr_email TEXT, fr_matbr TEXT, fr_pdv TEXT, fr_ulozak TEXT);
CREATE TABLE IF NOT EXISTS sif_ban (sb_sifra TEXT, sb_naziv TEXT, sb_tekrac TEXT, sb_namena TEXT);
CREATE TABLE IF NOT EXISTS sif_fil (sf_sifra TEXT, sf_naziv TEXT, sf_focus BOOLEAN);
CREATE TABLE IF NOT EXISTS lozinke (lice TEXT, username TEXT, lozinka TEXT, nivo TEXT, ime TEXT);
-- registered devices: sp_id is the device ID that the programs send
CREATE TABLE IF NOT EXISTS sif_pda (sp_sifra TEXT, sp_naziv TEXT, sp_id TEXT);
CREATE TABLE IF NOT EXISTS roba (ro_sifra TEXT, ro_naziv TEXT, ro_jm TEXT, ro_magcena NUMERIC(14,2), ro_magacin TEXT, ro_siftar TEXT,
  ro_tp NUMERIC(12,3), ro_pak NUMERIC(12,3), ro_kol NUMERIC(12,3), ro_koord TEXT, ro_dob TEXT, ro_tip TEXT, ro_sifproi TEXT, ro_prodval TEXT,
  ro_prodrab NUMERIC(6,2), ro_dinamik TEXT);
-- retail stock per store; mp_masa and mp_jc are written by setMasaJC, mp_raf by setRaf
CREATE TABLE IF NOT EXISTS mp_st (mp_sifart TEXT, mp_sifobj TEXT, mp_jm TEXT, mp_cena NUMERIC(14,2), mp_kol NUMERIC(12,3), mp_nabavna NUMERIC(14,2),
  mp_nabrab NUMERIC(6,2), mp_raf TEXT, mp_masa NUMERIC(12,3), mp_jc TEXT);
CREATE TABLE IF NOT EXISTS bar_kod (bc_barkod TEXT, bc_sifart TEXT, bc_kol NUMERIC(12,3));
CREATE TABLE IF NOT EXISTS prod_usl (pu_sifkom TEXT, pu_siftip TEXT, pu_rabat NUMERIC(6,2), pu_valuta TEXT, pu_podtip BOOLEAN, pu_zadrzi TEXT);
CREATE TABLE IF NOT EXISTS spec_usl (su_sifart TEXT, su_sifkup TEXT, su_sifdob TEXT, su_rabat NUMERIC(6,2), su_marza NUMERIC(6,2));
CREATE TABLE IF NOT EXISTS sarad (sr_sifra TEXT, sr_naziv TEXT, sr_lice TEXT);
CREATE TABLE IF NOT EXISTS Komit (km_sifra TEXT, km_naziv TEXT, km_pib TEXT, km_fil TEXT, km_mesto TEXT, km_adresa TEXT,
  km_telefon TEXT, km_sarad TEXT, km_kupval TEXT, km_dobval TEXT, km_garan1 TEXT);
CREATE TABLE IF NOT EXISTS mpobjekt (mo_sifkom TEXT, mo_sifobj TEXT, mo_adresa TEXT, mo_telefon TEXT, mo_mesto TEXT, mo_komerc TEXT);
CREATE TABLE IF NOT EXISTS sif_tip (st_sifra TEXT, st_naziv TEXT);
CREATE TABLE IF NOT EXISTS sif_proi (sp_sifra TEXT, sp_naziv TEXT);
CREATE TABLE IF NOT EXISTS struk_posl (sp_posl TEXT, sp_tip TEXT, sp_email TEXT);
-- warehouses (names for getMagaciniZaDok)
CREATE TABLE IF NOT EXISTS sif_mag (sg_sifra TEXT, sg_naziv TEXT);
-- account blockades by tax number (getNBS)
CREATE TABLE IF NOT EXISTS nbs_blokada (nb_pib TEXT, nb_od TEXT, nb_do TEXT, nb_iznos NUMERIC(14,2));
-- what the devices send: the log (upisiLog) and the lists of the send operations, one row per item
CREATE TABLE IF NOT EXISTS pda_log (pl_deviceid TEXT, pl_vreme TEXT, pl_log TEXT);
CREATE TABLE IF NOT EXISTS pda_slanje (ps_deviceid TEXT, ps_vrsta TEXT, ps_vreme TEXT, ps_rbr INTEGER, ps_vrednost TEXT);

-- year database (PG<yyyy>)
CREATE TABLE IF NOT EXISTS pg.analitik (an_konto TEXT, an_tip TEXT);
CREATE TABLE IF NOT EXISTS pg.Kon_plan (kp_konto TEXT, kp_naziv TEXT);
CREATE TABLE IF NOT EXISTS pg.sif_mpob (sm_sifra TEXT, sm_naziv TEXT, sm_vponl TEXT, sm_tip TEXT, sm_inifoku TEXT, sm_siffil TEXT);
-- document headers: rd_kom = partner, rd_nalog = '' while the document is open (setZatvoriDokomentKontrola fills it)
CREATE TABLE IF NOT EXISTS pg.rob_dok (rd_sifdok TEXT, rd_brojdok TEXT, rd_status TEXT, rd_iznos NUMERIC(14,2), rd_kom TEXT, rd_magvred NUMERIC(14,2),
  rd_komvred NUMERIC(14,2), rd_brvdok TEXT, rd_datum TEXT, rd_valuta TEXT, rd_vreme TEXT, rd_dan TEXT, rd_napomen TEXT, rd_sifmpob TEXT,
  rd_lice TEXT, rd_siffil TEXT, rd_sifvdok TEXT, rd_rabat NUMERIC(14,2), rd_prenos TEXT, rd_datvdok TEXT, rd_nalog TEXT DEFAULT '');
-- document lines: vp_primkol = the quantity counted on the device (NULL until set by setIzdataKolKontrolaPrijema*)
CREATE TABLE IF NOT EXISTS pg.vbr_prom (vp_magacin TEXT, vp_datum TEXT, vp_sifdok TEXT, vp_brojdok TEXT, vp_sifra TEXT, vp_kol NUMERIC(12,3),
  vp_magcena NUMERIC(14,2), vp_siftar TEXT, vp_proctar NUMERIC(6,2), vp_procena NUMERIC(14,2), vp_vreme TEXT, vp_dan TEXT, vp_osp TEXT, vp_sifposl TEXT,
  vp_lice TEXT, vp_rabat NUMERIC(6,2), vp_marza NUMERIC(6,2), vp_pon TEXT, vp_akc TEXT, vp_masa NUMERIC(12,3), vp_tak TEXT, vp_nabcena NUMERIC(14,2), vp_vred NUMERIC(14,2),
  vp_primkol NUMERIC(12,3));
-- partner ledger: ka_strana 'D' (debit) or 'P' (credit); ka_konto e.g. 2040 (customers) or a bank account (sif_ban.sb_tekrac)
CREATE TABLE IF NOT EXISTS pg.kartica (ka_sifkom TEXT, ka_konto TEXT, ka_datum TEXT, ka_valuta TEXT, ka_sifdok TEXT, ka_brdok TEXT,
  ka_opis TEXT, ka_iznos NUMERIC(14,2), ka_strana TEXT);

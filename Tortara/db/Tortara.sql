-- The device database: Command\Tortara.sdf of Tortara (and MeldaLix), and LorviTia's template Command\TortaraBK.sdf.
-- Every table and column that Tortara, MeldaLix and LorviTia read or write in it. The .sdf is a SQLite file,
-- opened through the SQL Server Compact stand-in (stubs/SqlServerCe).
-- Codes, names and the values the programs write and compare as text (document numbers, quantities such as
-- '12.000', '.00', dates as 'MM/dd/yyyy' or 'yyyy-MM-dd', times 'HH:mm:ss') are nvarchar; amounts written as
-- numbers are float. Text columns are COLLATE NOCASE: the stand-in gives that rule SQL CE's meaning (case and
-- trailing spaces ignored, two dates compared as dates). No keys: the programs clean duplicates themselves,
-- and LorviTia's Indeksiraj creates the indexes.

CREATE TABLE rob_dok (
    rd_sifdok  nvarchar(2)  COLLATE NOCASE,
    rd_brojdok nvarchar(6)  COLLATE NOCASE,
    rd_status  nvarchar(1)  COLLATE NOCASE,
    rd_iznos   float,
    rd_kom     nvarchar(6)  COLLATE NOCASE,
    rd_magvred float,
    rd_komvred float,
    rd_brvdok  nvarchar(20) COLLATE NOCASE,
    rd_datum   nvarchar(30) COLLATE NOCASE,
    rd_valuta  nvarchar(30) COLLATE NOCASE,
    rd_vreme   nvarchar(30) COLLATE NOCASE,
    rd_dan     nvarchar(30) COLLATE NOCASE,
    rd_prenos  nvarchar(10) COLLATE NOCASE,
    rd_napomen nvarchar(250) COLLATE NOCASE,
    rd_sifmpob nvarchar(6)  COLLATE NOCASE,
    rd_lice    nvarchar(6)  COLLATE NOCASE,
    rd_siffil  nvarchar(4)  COLLATE NOCASE,
    rd_sifvdok nvarchar(4)  COLLATE NOCASE,
    rd_rabat   nvarchar(20) COLLATE NOCASE,
    rd_datvdok nvarchar(30) COLLATE NOCASE
);

CREATE TABLE vbr_prom (
    vp_magacin nvarchar(4)  COLLATE NOCASE,
    vp_datum   nvarchar(30) COLLATE NOCASE,
    vp_sifdok  nvarchar(2)  COLLATE NOCASE,
    vp_brojdok nvarchar(6)  COLLATE NOCASE,
    vp_sifra   nvarchar(20) COLLATE NOCASE,
    vp_kol     nvarchar(20) COLLATE NOCASE,
    vp_magcena nvarchar(20) COLLATE NOCASE,
    vp_siftar  nvarchar(4)  COLLATE NOCASE,
    vp_proctar nvarchar(20) COLLATE NOCASE,
    vp_procena nvarchar(20) COLLATE NOCASE,
    vp_vreme   nvarchar(30) COLLATE NOCASE,
    vp_dan     nvarchar(30) COLLATE NOCASE,
    vp_osp     nvarchar(6)  COLLATE NOCASE,
    vp_sifposl nvarchar(6)  COLLATE NOCASE,
    vp_lice    nvarchar(6)  COLLATE NOCASE,
    vp_rabat   nvarchar(20) COLLATE NOCASE,
    vp_marza   nvarchar(20) COLLATE NOCASE,
    vp_pon     nvarchar(20) COLLATE NOCASE,
    vp_akc     nvarchar(20) COLLATE NOCASE
);

CREATE TABLE roba (
    ro_sifra   nvarchar(20)  COLLATE NOCASE,
    ro_naziv   nvarchar(100) COLLATE NOCASE,
    ro_jm      nvarchar(4)   COLLATE NOCASE,
    ro_cena    nvarchar(20)  COLLATE NOCASE,
    ro_magacin nvarchar(4)   COLLATE NOCASE,
    ro_siftar  nvarchar(4)   COLLATE NOCASE,
    ro_tp      nvarchar(20)  COLLATE NOCASE,
    ro_pak     nvarchar(20)  COLLATE NOCASE,
    ro_kol     nvarchar(20)  COLLATE NOCASE,
    ro_koord   nvarchar(20)  COLLATE NOCASE,
    ro_dob     nvarchar(6)   COLLATE NOCASE,
    ro_tip     nvarchar(4)   COLLATE NOCASE,
    ro_sifproi nvarchar(6)   COLLATE NOCASE,
    ro_prodval nvarchar(20)  COLLATE NOCASE,
    ro_prodrab nvarchar(20)  COLLATE NOCASE,
    ro_dinamik nvarchar(20)  COLLATE NOCASE,
    ro_raf     nvarchar(20)  COLLATE NOCASE,
    ro_vpkol   nvarchar(20)  COLLATE NOCASE
);

CREATE TABLE bar_kod (
    bc_barkod nvarchar(30) COLLATE NOCASE,
    bc_sifart nvarchar(20) COLLATE NOCASE,
    bc_kol    nvarchar(20) COLLATE NOCASE
);

CREATE TABLE komit (
    km_pib     nvarchar(13)  COLLATE NOCASE,
    km_sifra   nvarchar(6)   COLLATE NOCASE,
    km_fil     nvarchar(4)   COLLATE NOCASE,
    km_naziv   nvarchar(100) COLLATE NOCASE,
    km_mesto   nvarchar(50)  COLLATE NOCASE,
    km_adresa  nvarchar(100) COLLATE NOCASE,
    km_telefon nvarchar(50)  COLLATE NOCASE,
    km_sarad   nvarchar(6)   COLLATE NOCASE,
    km_kupval  nvarchar(20)  COLLATE NOCASE,
    km_dobval  nvarchar(20)  COLLATE NOCASE,
    km_garan1  nvarchar(100) COLLATE NOCASE,
    km_prljav  nvarchar(20)  COLLATE NOCASE
);

CREATE TABLE mpobjekt (
    mo_sifkom  nvarchar(6)   COLLATE NOCASE,
    mo_sifobj  nvarchar(6)   COLLATE NOCASE,
    mo_adresa  nvarchar(100) COLLATE NOCASE,
    mo_telefon nvarchar(50)  COLLATE NOCASE,
    mo_mesto   nvarchar(50)  COLLATE NOCASE
);

CREATE TABLE sif_mpob (
    sm_sifra nvarchar(4)   COLLATE NOCASE,
    sm_naziv nvarchar(100) COLLATE NOCASE,
    sm_vponl nvarchar(1)   COLLATE NOCASE
);

CREATE TABLE sif_proi (
    sp_sifra nvarchar(6)   COLLATE NOCASE,
    sp_naziv nvarchar(100) COLLATE NOCASE
);

CREATE TABLE sif_tip (
    st_sifra nvarchar(4)   COLLATE NOCASE,
    st_naziv nvarchar(100) COLLATE NOCASE
);

CREATE TABLE prod_usl (
    pu_sifkom nvarchar(6)  COLLATE NOCASE,
    pu_siftip nvarchar(4)  COLLATE NOCASE,
    pu_rabat  nvarchar(20) COLLATE NOCASE,
    pu_valuta nvarchar(20) COLLATE NOCASE,
    pu_podtip nvarchar(4)  COLLATE NOCASE,
    pu_zadrzi nvarchar(1)  COLLATE NOCASE
);

CREATE TABLE spec_usl (
    su_sifart nvarchar(20) COLLATE NOCASE,
    su_sifkup nvarchar(6)  COLLATE NOCASE,
    su_dob    nvarchar(6)  COLLATE NOCASE,
    su_rabat  nvarchar(20) COLLATE NOCASE,
    su_marza  nvarchar(20) COLLATE NOCASE
);

CREATE TABLE sarad (
    sr_sifra nvarchar(6)   COLLATE NOCASE,
    sr_naziv nvarchar(100) COLLATE NOCASE,
    sr_lice  nvarchar(6)   COLLATE NOCASE
);

CREATE TABLE sif_fil (
    sf_sifra nvarchar(4)   COLLATE NOCASE,
    sf_naziv nvarchar(100) COLLATE NOCASE,
    sf_focus nvarchar(1)   COLLATE NOCASE
);

CREATE TABLE lozinke (
    lice     nvarchar(6)   COLLATE NOCASE,
    username nvarchar(50)  COLLATE NOCASE,
    lozinka  nvarchar(100) COLLATE NOCASE,
    nivo     nvarchar(4)   COLLATE NOCASE,
    ime      nvarchar(100) COLLATE NOCASE
);

CREATE TABLE sif_pda (
    sp_sifra nvarchar(6)   COLLATE NOCASE,
    sp_naziv nvarchar(100) COLLATE NOCASE,
    sp_id    nvarchar(100) COLLATE NOCASE
);

-- settings written when the database is prepared (TipProjekta = the job)
CREATE TABLE parametri (
    pa_naziv    nvarchar(50)  COLLATE NOCASE,
    pa_vrednost nvarchar(250) COLLATE NOCASE
);

-- stock-count lines (pl_marker 'MAG' marks a warehouse order line)
CREATE TABLE popis (
    pl_sifra  nvarchar(20) COLLATE NOCASE,
    pl_kol    float,
    pl_lista  nvarchar(10) COLLATE NOCASE,
    pl_marker nvarchar(30) COLLATE NOCASE,
    pl_cena   float
);

-- NalogGP lines
CREATE TABLE nalog_gp (
    ng_sifra  nvarchar(20) COLLATE NOCASE,
    ng_kol    float,
    ng_lista  nvarchar(10) COLLATE NOCASE,
    ng_marker nvarchar(30) COLLATE NOCASE,
    ng_cena   float
);

-- list lines (Spisak)
CREATE TABLE spisak (
    sl_sifra  nvarchar(20) COLLATE NOCASE,
    sl_kol    float,
    sl_lista  nvarchar(10) COLLATE NOCASE,
    sl_marker nvarchar(30) COLLATE NOCASE
);

-- invoice-list lines (Spisak2)
CREATE TABLE predpr (
    sifra    nvarchar(20) COLLATE NOCASE,
    kolicina nvarchar(20) COLLATE NOCASE,
    lista    nvarchar(10) COLLATE NOCASE,
    dob      nvarchar(6)  COLLATE NOCASE,
    mpo      nvarchar(6)  COLLATE NOCASE,
    brrac    nvarchar(30) COLLATE NOCASE,
    sifdok   nvarchar(2)  COLLATE NOCASE
);

-- shelf labels ordered off line
CREATE TABLE markice (
    mk_tip   nvarchar(2)  COLLATE NOCASE,
    mk_obj   nvarchar(6)  COLLATE NOCASE,
    mk_sifra nvarchar(20) COLLATE NOCASE
);

-- What the Android device's database (LorviTia's template Command\belmevanbk.sqlite) holds beyond Tortara.sql,
-- which is run first: the firm's data, the business-unit structure and four more item-line columns.

CREATE TABLE sysini (
    fr_naziv  nvarchar(100) COLLATE NOCASE,
    fr_adresa nvarchar(100) COLLATE NOCASE,
    fr_mesto  nvarchar(50)  COLLATE NOCASE,
    fr_tel    nvarchar(50)  COLLATE NOCASE,
    fr_pib    nvarchar(13)  COLLATE NOCASE,
    fr_sifpro nvarchar(4)   COLLATE NOCASE,
    fr_banka  nvarchar(250) COLLATE NOCASE,
    fr_email  nvarchar(100) COLLATE NOCASE,
    fr_matbr  nvarchar(20)  COLLATE NOCASE,
    fr_pdv    nvarchar(20)  COLLATE NOCASE,
    fr_ulozak nvarchar(20)  COLLATE NOCASE
);

CREATE TABLE struk_posl (
    sp_posl  nvarchar(6)   COLLATE NOCASE,
    sp_tip   nvarchar(4)   COLLATE NOCASE,
    sp_email nvarchar(100) COLLATE NOCASE
);

ALTER TABLE vbr_prom ADD COLUMN vp_masa    nvarchar(20) COLLATE NOCASE;
ALTER TABLE vbr_prom ADD COLUMN vp_tak     nvarchar(20) COLLATE NOCASE;
ALTER TABLE vbr_prom ADD COLUMN vp_nabcena nvarchar(20) COLLATE NOCASE;
ALTER TABLE vbr_prom ADD COLUMN vp_vred    nvarchar(20) COLLATE NOCASE;

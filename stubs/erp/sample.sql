-- Stand-in sample data for the ERP database (see schema.sql for the layout): a firm, two branches, users, a registered
-- device (PDA0001), articles with barcodes, customers, a supplier, stores, and open documents dated a few days ago.
INSERT INTO SysIni VALUES ('Primer d.o.o.', 'Glavna 1', 'Beograd', '011-111-222', '100200300', '2', '160-0000000001-11', 'info@primer.rs', '07000001', '1', '');
INSERT INTO sif_ban VALUES ('01', 'Banka Intesa', '160-0000000001-11', 'R'), ('02', 'Komercijalna banka', '205-0000000002-22', 'U');
INSERT INTO sif_fil VALUES ('01', 'Centrala', 1), ('02', 'Filijala Novi Sad', 0);
INSERT INTO lozinke VALUES ('001', 'admin', '1234', '1', 'Petar Petrović'), ('002', 'marko', '1111', '2', 'Marko Marković');
INSERT INTO sif_pda VALUES ('01', 'Terminal 1', 'PDA0001');
INSERT INTO roba VALUES
 ('000101', 'Mleko 1l', 'KOM', 89.9, '01', '1', 12, 1, 240, '1022', '00002', 'R', '01', '', 0, ''),
 ('000102', 'Hleb beli 500g', 'KOM', 59.9, '01', '1', 10, 1, 80, '1031', '00002', 'R', '01', '', 0, ''),
 ('000103', 'Brašno T-500', 'KG', 65.0, '02', '1', 25, 1, 500, '2011', '00002', 'S', '02', '', 0, ''),
 ('000104', 'Šećer 1kg', 'KOM', 110.0, '01', '1', 10, 1, 0, '', '00002', 'R', '02', '', 0, '');
INSERT INTO mp_st VALUES
 ('000101', '01', 'KOM', 99.9, 35, 80.0, 0, 'A1', 1.0, 'N'),
 ('000102', '01', 'KOM', 69.9, 20, 50.0, 0, 'A2', 0.5, 'N'),
 ('000103', '01', 'KG', 75.0, 40, 60.0, 0, 'B1', 1.0, 'K'),
 ('000101', '02', 'KOM', 99.9, 12, 80.0, 0, 'C1', 1.0, 'N');
INSERT INTO bar_kod VALUES ('8600000000011', '000101', 1), ('8600000000028', '000102', 1), ('86000035', '000103', 1),
 ('8600000000042', '000104', 1), ('8600000000059', '000101', 12);
INSERT INTO prod_usl VALUES ('00001', '01', 5, '30', 0, 'N');
INSERT INTO spec_usl VALUES ('000101', '00001', '00002', 3, 0);
INSERT INTO sarad VALUES ('00001', 'Marko Marković', '002');
INSERT INTO Komit VALUES
 ('00001', 'MARKET ZVEZDA', '100200301', '01', 'Beograd', 'Cara Dušana 5', '011-222-333', '00001', '30', '0', ''),
 ('00002', 'MLEKARA SEVER', '100200302', '01', 'Subotica', 'Industrijska 2', '024-111-222', '', '0', '45', ''),
 ('00003', 'PRODAVNICA LIPA', '100200303', '02', 'Novi Sad', 'Lipa 3', '021-333-444', '00001', '15', '0', '');
INSERT INTO mpobjekt VALUES ('00001', '01', 'Cara Dušana 5', '011-222-333', 'Beograd', '00001'),
 ('00003', '01', 'Lipa 3', '021-333-444', 'Novi Sad', '00001');
INSERT INTO sif_tip VALUES ('01', 'Mlečni proizvodi'), ('02', 'Pekarski proizvodi');
INSERT INTO sif_proi VALUES ('01', 'Mlekara Sever'), ('02', 'Mlin Dunav');
INSERT INTO struk_posl VALUES ('01', 'VP', 'centrala@primer.rs');
INSERT INTO sif_mag VALUES ('01', 'Glavni magacin'), ('02', 'Magacin sirovina');
INSERT INTO nbs_blokada VALUES ('100200303', date('now', '-200 days'), date('now', '-150 days'), 45000);

INSERT INTO pg.analitik VALUES ('2040', 'K'), ('4350', 'D');
INSERT INTO pg.Kon_plan VALUES ('2040-00001', 'MARKET ZVEZDA'), ('2040-00003', 'PRODAVNICA LIPA'), ('4350-00002', 'MLEKARA SEVER');
INSERT INTO pg.sif_mpob VALUES ('01', 'Market Centar', 'D', 'R', '1', '01'), ('02', 'Market Novi Grad', 'N', 'R', '2', '01');
-- open documents: 1R store requisition (receipt in store 01), 20/01 supplier delivery, 24 issue to a customer,
-- 0D field requisition of sales rep 01 (person 002)
INSERT INTO pg.rob_dok (rd_sifdok, rd_brojdok, rd_status, rd_iznos, rd_kom, rd_magvred, rd_komvred, rd_brvdok, rd_datum, rd_valuta,
  rd_vreme, rd_dan, rd_napomen, rd_sifmpob, rd_lice, rd_siffil, rd_sifvdok, rd_rabat, rd_prenos, rd_datvdok, rd_nalog) VALUES
 ('1R', '000001', '1', 4193.0, '00002', 4193.0, 4193.0, '', date('now', '-2 days'), date('now', '+28 days'), '08:15', '1', '', '01', '001', '01', '', 0, '1', date('now', '-2 days'), ''),
 ('20', '000002', '1', 21576.0, '00002', 21576.0, 21576.0, 'R-77', date('now', '-1 days'), date('now', '+44 days'), '09:00', '1', '', '', '001', '01', '01', 0, '1', date('now', '-1 days'), ''),
 ('24', '000003', '1', 5994.0, '00001', 5994.0, 5994.0, '', date('now', '-1 days'), date('now', '+29 days'), '10:30', '1', '', '01', '001', '01', '', 0, '1', date('now', '-1 days'), ''),
 ('0D', '000004', '1', 2697.0, '00001', 2697.0, 2697.0, '', date('now', '-3 days'), date('now', '+27 days'), '11:00', '1', '', '01', '002', '01', '', 134.85, '1', date('now', '-3 days'), '');
INSERT INTO pg.vbr_prom (vp_magacin, vp_datum, vp_sifdok, vp_brojdok, vp_sifra, vp_kol, vp_magcena, vp_siftar, vp_proctar, vp_procena,
  vp_vreme, vp_dan, vp_osp, vp_sifposl, vp_lice, vp_rabat, vp_marza, vp_pon, vp_akc, vp_masa, vp_tak, vp_nabcena, vp_vred) VALUES
 ('01', date('now', '-2 days'), '1R', '000001', '000101', 30, 89.9, '1', 20, 0, '08:15', '1', '', '01', '001', 0, 0, '', '', 0, '', 80, 2697),
 ('01', date('now', '-2 days'), '1R', '000001', '000102', 25, 59.9, '1', 20, 0, '08:15', '1', '', '01', '001', 0, 0, '', '', 0, '', 50, 1497.5),
 ('01', date('now', '-1 days'), '20', '000002', '000101', 240, 89.9, '1', 20, 0, '09:00', '1', '', '01', '001', 0, 0, '', '', 0, '', 80, 21576),
 ('01', date('now', '-1 days'), '24', '000003', '000101', 40, 89.9, '1', 20, 0, '10:30', '1', '', '01', '001', 0, 0, '', '', 0, '', 80, 3596),
 ('02', date('now', '-1 days'), '24', '000003', '000103', 36.9, 65.0, '1', 20, 0, '10:30', '1', '', '01', '001', 0, 0, '', '', 0, '', 60, 2398.5),
 ('01', date('now', '-3 days'), '0D', '000004', '000101', 30, 89.9, '1', 20, 0, '11:00', '1', '', '01', '002', 5, 0, '', '', 0, '', 80, 2697);
-- the customers' ledger: invoices (D) and payments (P)
INSERT INTO pg.kartica VALUES
 ('00001', '2040', date('now', '-40 days'), date('now', '-10 days'), '14', '000010', 'Faktura 10', 12000, 'D'),
 ('00001', '160-0000000001-11', date('now', '-5 days'), date('now', '-5 days'), '02', '000011', 'Uplata', 5000, 'P'),
 ('00003', '2040', date('now', '-20 days'), date('now', '+10 days'), '14', '000012', 'Faktura 12', 3000, 'D');

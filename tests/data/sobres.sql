-- Four envelopes of company 1 sent with the example e-ticket, its copies 2 and 3, the e-invoice
-- and the e-remito: two pending, one whose token the tax office does not know, one already consulted.
INSERT INTO Sobre VALUES (1, 1, 'AS', '2026-01-01 00:00:00', 0, 5001, 'T1', NULL);
INSERT INTO Sobre VALUES (1, 2, 'AS', '2026-01-01 00:00:00', 0, 5002, 'T2', NULL);
INSERT INTO Sobre VALUES (1, 3, 'AS', '2026-01-01 00:00:00', 0, 5003, 'DESCONOCIDO', NULL);
INSERT INTO Sobre VALUES (1, 4, 'AS', '2026-01-01 00:00:00', 1, 5004, 'T4', 'anterior');
INSERT INTO ResumenPendiente VALUES (1, '2026-12-01 00:00:00', 1, 0);
UPDATE FEFactura SET FECabEstadoFactura = 'FS', FECabAptaResumen = 0, FECabFechaResumen = '2026-12-01 00:00:00', FEIDDocSerie = 'A',
   FEIDDocNro = CASE FECabId WHEN 2 THEN 2 WHEN 3 THEN 3 ELSE 1 END,
   SobreId = CASE FECabId WHEN 1 THEN 1 WHEN 2 THEN 1 WHEN 11 THEN 2 WHEN 3 THEN 3 ELSE 4 END
WHERE FECabId IN (1, 2, 3, 11, 12);

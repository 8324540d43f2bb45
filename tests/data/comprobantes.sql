-- An e-invoice (111), an e-remito (181) and an e-resguardo (182) of company 1, beside the example e-ticket.
INSERT INTO FEFactura (EmpresaId, FEFechaAlta, FECabId, FEIDDocTipoCFE, FEIDDocFchEmis, FEIDDocFmaPago, FEIDDocFchVenc,
   FEEMIRUCEmisor, FEEMIRznSoc, FEEMICdgDGISucur, FEEMIDomFiscal, FEEMICiudad, FEEMIDepartamento,
   FERECTipoDocRecep, FERECCodPaisRecep, FERECDocRecep, FERECRznSocRecep, FERECDirRecep, FERECCiudadRecep, FERECDeptoRecep, FERECCP,
   FETOTTpoMoneda, FETOTMntNetoIVATasaBasica, FETOTIVATasaMin, FETOTIVATasaBasica, FETOTMntIVATasaBasica, FETOTMntTotal, FETOTMntTotRetenido, FETOTCantLinDet, FETOTMntPagar)
VALUES (1, '2026-12-01 11:00:00', 11, 111, '2026-12-01 00:00:00', 2, '2026-12-31 00:00:00',
   210000000012, 'Comercial Prueba S.A.', 1, 'Av. 18 de Julio 1234', 'Montevideo', 'Montevideo',
   2, 'UY', '211111110019', 'Cliente S.R.L.', 'Rambla 1', 'Montevideo', 'Montevideo', 11300,
   'UYU', 2000, 10, 22, 440, 2440, 50, 2, 2390);
INSERT INTO FACABTOTRETENCPERCEP VALUES (1, '2026-12-01 11:00:00', 11, 1, '1', 50);
INSERT INTO FACABDET (EmpresaId, FEFechaAlta, FECabId, DETNroLinDet, DETIndFact, DETNomItem, DETCantidad, DETUniMed, DETPrecioUnitario, DETDescuentoPct, DETDescuentoMonto, DETRecargoPct, DETRecargoMnt, DETMontoItem)
VALUES (1, '2026-12-01 11:00:00', 11, 1, 3, 'Servicio', 1, 'hs', 1500, 5, 75, 5, 75, 1500);
INSERT INTO FACABDET (EmpresaId, FEFechaAlta, FECabId, DETNroLinDet, DETIndFact, DETNomItem, DETCantidad, DETUniMed, DETPrecioUnitario, DETMontoItem)
VALUES (1, '2026-12-01 11:00:00', 11, 2, 3, 'Repuesto', 5, 'u', 100, 500);
INSERT INTO FACABDETCODITEM VALUES (1, '2026-12-01 11:00:00', 11, 1, 1, 'INT1', 'SRV-9');
INSERT INTO FACABDETCODITEM VALUES (1, '2026-12-01 11:00:00', 11, 2, 1, 'INT1', 'REP-3');
INSERT INTO FACABDETSUBDESC VALUES (1, '2026-12-01 11:00:00', 11, 1, 1, 1, 75);
INSERT INTO FACABDETSUBRECARGO VALUES (1, '2026-12-01 11:00:00', 11, 1, 1, 1, 75);
INSERT INTO FACABDETRETPERC VALUES (1, '2026-12-01 11:00:00', 11, 2, 1, '1', 10, 500, 50);
INSERT INTO FACABSUBTOTINFO VALUES (1, '2026-12-01 11:00:00', 11, 1, 'Servicios', 1, 1500);
INSERT INTO FACABDRGGLOBAL VALUES (1, '2026-12-01 11:00:00', 11, 1, 'R', 1, 2, 'Flete', 60, 3);
INSERT INTO FACABMEDIOSPAGOS VALUES (1, '2026-12-01 11:00:00', 11, 1, 2, 'Transferencia', 1, 2390);
INSERT INTO FACABREFERENCIAS VALUES (1, '2026-12-01 11:00:00', 11, 1, 1, NULL, NULL, NULL, 'Orden 55', NULL);

INSERT INTO FEFactura (EmpresaId, FEFechaAlta, FECabId, FEIDDocTipoCFE, FEIDDocFchEmis, FEIDDocTipoTraslado,
   FEEMIRUCEmisor, FEEMIRznSoc, FEEMICdgDGISucur, FEEMIDomFiscal, FEEMICiudad, FEEMIDepartamento,
   FERECTipoDocRecep, FERECCodPaisRecep, FERECDocRecep, FERECRznSocRecep, FERECDirRecep, FERECCiudadRecep, FERECDeptoRecep, FETOTCantLinDet)
VALUES (1, '2026-12-01 12:00:00', 12, 181, '2026-12-01 00:00:00', 1,
   210000000012, 'Comercial Prueba S.A.', 1, 'Av. 18 de Julio 1234', 'Montevideo', 'Montevideo',
   2, 'UY', '211111110019', 'Cliente S.R.L.', 'Ruta 5 km 30', 'Canelones', 'Canelones', 2);
INSERT INTO FACABDET (EmpresaId, FEFechaAlta, FECabId, DETNroLinDet, DETIndFact, DETNomItem, DETDscItem, DETCantidad, DETUniMed)
VALUES (1, '2026-12-01 12:00:00', 12, 1, 8, 'Cajas', 'Cajas de carton', 40, 'u');
INSERT INTO FACABDET (EmpresaId, FEFechaAlta, FECabId, DETNroLinDet, DETIndFact, DETNomItem, DETCantidad, DETUniMed)
VALUES (1, '2026-12-01 12:00:00', 12, 2, 8, 'Pallets', 2, 'u');
INSERT INTO FACABDETCODITEM VALUES (1, '2026-12-01 12:00:00', 12, 1, 1, 'INT1', 'CAJ-1');
INSERT INTO FACABDETCODITEM VALUES (1, '2026-12-01 12:00:00', 12, 2, 1, 'INT1', 'PAL-2');
INSERT INTO FACABREFERENCIAS VALUES (1, '2026-12-01 12:00:00', 12, 1, NULL, 111, 'A', 1, NULL, '2026-12-01 00:00:00');

INSERT INTO FEFactura (EmpresaId, FEFechaAlta, FECabId, FEIDDocTipoCFE, FEIDDocFchEmis,
   FEEMIRUCEmisor, FEEMIRznSoc, FEEMICdgDGISucur, FEEMIDomFiscal, FEEMICiudad, FEEMIDepartamento,
   FERECTipoDocRecep, FERECCodPaisRecep, FERECDocRecep, FERECRznSocRecep,
   FETOTTpoMoneda, FETOTMntTotRetenido, FETOTCantLinDet)
VALUES (1, '2026-12-01 13:00:00', 13, 182, '2026-12-01 00:00:00',
   210000000012, 'Comercial Prueba S.A.', 1, 'Av. 18 de Julio 1234', 'Montevideo', 'Montevideo',
   2, 'UY', '211111110019', 'Cliente S.R.L.',
   'UYU', 180, 2);
INSERT INTO FACABTOTRETENCPERCEP VALUES (1, '2026-12-01 13:00:00', 13, 1, '1', 120);
INSERT INTO FACABTOTRETENCPERCEP VALUES (1, '2026-12-01 13:00:00', 13, 2, '2', 60);
INSERT INTO FACABDET (EmpresaId, FEFechaAlta, FECabId, DETNroLinDet, DETIndFact) VALUES (1, '2026-12-01 13:00:00', 13, 1, 4);
INSERT INTO FACABDET (EmpresaId, FEFechaAlta, FECabId, DETNroLinDet, DETIndFact) VALUES (1, '2026-12-01 13:00:00', 13, 2, 4);
INSERT INTO FACABDETRETPERC VALUES (1, '2026-12-01 13:00:00', 13, 1, 1, '1', 12, 1000, 120);
INSERT INTO FACABDETRETPERC VALUES (1, '2026-12-01 13:00:00', 13, 2, 1, '2', 6, 1000, 60);

-- Example data: one company with its certificate and CAE ranges, the parameters the procedures
-- read, UI values and VAT rates, and one stored e-ticket (101) ready to be processed.
-- Dates are written as the program binds them: 'yyyy-MM-dd HH:mm:ss'.
INSERT INTO Empresa VALUES (1, 210000000012, 'CFE Empresa Prueba', 1);

INSERT INTO Parametro VALUES ('CFEVer', '1.0');
INSERT INTO Parametro VALUES ('DIRECTORIOESQUEMAS', 'src/');
INSERT INTO Parametro VALUES ('NAMESPACECFE', 'http://cfe.dgi.gub.uy');
INSERT INTO Parametro VALUES ('REP_VERSION', '1.0');
INSERT INTO Parametro VALUES ('TOPE_UI', '5000');
INSERT INTO Parametro VALUES ('CNCertName', 'DGI Prueba');
INSERT INTO Parametro VALUES ('DGIWSURL', 'http://127.0.0.1:8081/');

INSERT INTO CAE VALUES (1, 101, 'A', 1, 1000, 90110000001, '2024-01-01 00:00:00', '2030-12-31 00:00:00', NULL);
INSERT INTO CAE VALUES (1, 102, 'A', 1, 1000, 90110000002, '2024-01-01 00:00:00', '2030-12-31 00:00:00', NULL);
INSERT INTO CAE VALUES (1, 111, 'A', 1, 1000, 90110000011, '2024-01-01 00:00:00', '2030-12-31 00:00:00', NULL);
INSERT INTO CAE VALUES (1, 181, 'A', 1, 1000, 90110000081, '2024-01-01 00:00:00', '2030-12-31 00:00:00', NULL);
INSERT INTO CAE VALUES (1, 182, 'A', 1, 1000, 90110000082, '2024-01-01 00:00:00', '2030-12-31 00:00:00', NULL);
INSERT INTO CAE VALUES (1, 201, 'B', 1, 1000, 90110000201, '2024-01-01 00:00:00', '2030-12-31 00:00:00', NULL);

INSERT INTO ValorUI VALUES ('2024-01-01 00:00:00', 5.9);
INSERT INTO ValorUI VALUES ('2026-01-01 00:00:00', 6.4);
INSERT INTO IVATasa VALUES ('MIN', '2000-01-01 00:00:00', 10);
INSERT INTO IVATasa VALUES ('BAS', '2000-01-01 00:00:00', 22);

INSERT INTO FEFactura (EmpresaId, FEFechaAlta, FECabId, FEIDDocTipoCFE, FEIDDocFchEmis, FEIDDocMntBruto, FEIDDocFmaPago,
   FEEMIRUCEmisor, FEEMIRznSoc, FEEMINomComercial, FEEMIGiroEmis, FEEMICorreoEmisor, FEEMIEmiSucursal, FEEMICdgDGISucur, FEEMIDomFiscal, FEEMICiudad, FEEMIDepartamento,
   FERECTipoDocRecep, FERECCodPaisRecep, FERECDocRecep, FERECRznSocRecep, FERECDirRecep, FERECCiudadRecep, FERECDeptoRecep,
   FETOTTpoMoneda, FETOTMntNoGrv, FETOTMntNetoIVATasaBasica, FETOTIVATasaMin, FETOTIVATasaBasica, FETOTMntIVATasaBasica, FETOTMntTotal, FETOTCantLinDet, FETOTMntPagar, FEAdenda)
VALUES (1, '2026-12-01 10:00:00', 1, 101, '2026-12-01 00:00:00', 1, 1,
   210000000012, 'Comercial Prueba S.A.', 'Prueba', 'Venta de articulos', 'ventas@prueba.com.uy', 'Casa central', 1, 'Av. 18 de Julio 1234', 'Montevideo', 'Montevideo',
   3, 'UY', '12345678', 'Juan Perez', 'Colonia 900', 'Montevideo', 'Montevideo',
   'UYU', 100, 1000, 10, 22, 220, 1320, 2, 1300, 'Gracias por su compra');
INSERT INTO FACABEMITELEFONO VALUES (1, '2026-12-01 10:00:00', 1, '29001111');
INSERT INTO FACABEMITELEFONO VALUES (1, '2026-12-01 10:00:00', 1, '099222333');
INSERT INTO FACABDET (EmpresaId, FEFechaAlta, FECabId, DETNroLinDet, DETIndFact, DETNomItem, DETCantidad, DETUniMed, DETPrecioUnitario, DETDescuentoPct, DETDescuentoMonto, DETRecargoPct, DETRecargoMnt, DETMontoItem)
VALUES (1, '2026-12-01 10:00:00', 1, 1, 3, 'Camisa', 2, 'N/A', 500, 10, 100, 10, 100, 1000);
INSERT INTO FACABDET (EmpresaId, FEFechaAlta, FECabId, DETNroLinDet, DETIndFact, DETNomItem, DETCantidad, DETUniMed, DETPrecioUnitario, DETMontoItem)
VALUES (1, '2026-12-01 10:00:00', 1, 2, 1, 'Libro', 1, 'N/A', 100, 100);
INSERT INTO FACABDETCODITEM VALUES (1, '2026-12-01 10:00:00', 1, 1, 1, 'INT1', 'CAM-01');
INSERT INTO FACABDETCODITEM VALUES (1, '2026-12-01 10:00:00', 1, 2, 1, 'EAN', '7730000000017');
INSERT INTO FACABDETSUBDESC VALUES (1, '2026-12-01 10:00:00', 1, 1, 1, 2, 10);
INSERT INTO FACABDETSUBRECARGO VALUES (1, '2026-12-01 10:00:00', 1, 1, 1, 2, 10);
INSERT INTO FACABSUBTOTINFO VALUES (1, '2026-12-01 10:00:00', 1, 1, 'Vestimenta', 1, 1000);
INSERT INTO FACABDRGGLOBAL VALUES (1, '2026-12-01 10:00:00', 1, 1, 'D', 1, 1, 'Descuento cliente', 20, 3);
INSERT INTO FACABMEDIOSPAGOS VALUES (1, '2026-12-01 10:00:00', 1, 1, 1, 'Efectivo', 1, 1300);
INSERT INTO FACABREFERENCIAS VALUES (1, '2026-12-01 10:00:00', 1, 1, NULL, 101, 'A', 7, 'Cambio de talle', '2026-11-20 00:00:00');

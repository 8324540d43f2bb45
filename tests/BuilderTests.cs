/*
 * Checks each XML builder procedure by running the program on a fresh database and comparing its
 * whole trimmed standard output with one exact string. The comparison is character for character,
 * so the expected output fixes several things at once: element order, the namespace sitting on the
 * CFE root only, and optional groups left out entirely when they have no rows. The last argument
 * picks the stored FEFactura row by FECabId. Row 1 is present in the example data alone. The tests
 * that read ids 11 to 13 load comprobantes.sql on top of it.
 */
using Xunit;

namespace CFE.Tests
{
   /// <summary>The four builders, each run from the start on stored rows.</summary>
   public class BuilderTests
   {
      /// <summary>
      /// Walks an e-ticket through every optional group its builder can write: issuer phones and
      /// branch, detail lines with codes, sub-discounts and sub-surcharges, a subtotal, a global
      /// discount, a payment and a reference to an earlier CFE.
      /// </summary>
      [Fact]
      public void ETicketHoldsTheStoredValuesInOrder( )
      {
         // No extra data file is loaded, so everything expected below comes from the shipped
         // schema and example rows.
         Cfe cfe = new Cfe();
         // The stored totals agree with each other. 100 untaxed plus 1000 net plus 220 tax (22
         // percent of 1000) gives 1320. 1320 less the 20 global discount gives the 1300 to pay,
         // which the single payment line also carries. The second item has no discount or
         // surcharge rows, so its Item holds none of those children. The two phone rows come out
         // as repeated Telefono elements inside Emisor.
         Assert.Equal("<CFE xmlns=\"http://cfe.dgi.gub.uy\"><eTck><Encabezado>"
            + "<IdDoc><TipoCFE>101</TipoCFE><FchEmis>2026-12-01</FchEmis><MntBruto>1</MntBruto><FmaPago>1</FmaPago></IdDoc>"
            + "<Emisor><RUCEmisor>210000000012</RUCEmisor><RznSoc>Comercial Prueba S.A.</RznSoc><NomComercial>Prueba</NomComercial><GiroEmis>Venta de articulos</GiroEmis><Telefono>099222333</Telefono><Telefono>29001111</Telefono><CorreoEmisor>ventas@prueba.com.uy</CorreoEmisor><EmiSucursal>Casa central</EmiSucursal><CdgDGISucur>1</CdgDGISucur><DomFiscal>Av. 18 de Julio 1234</DomFiscal><Ciudad>Montevideo</Ciudad><Departamento>Montevideo</Departamento></Emisor>"
            + "<Receptor><TipoDocRecep>3</TipoDocRecep><CodPaisRecep>UY</CodPaisRecep><DocRecep>12345678</DocRecep><RznSocRecep>Juan Perez</RznSocRecep><DirRecep>Colonia 900</DirRecep><CiudadRecep>Montevideo</CiudadRecep><DeptoRecep>Montevideo</DeptoRecep></Receptor>"
            + "<Totales><TpoMoneda>UYU</TpoMoneda><MntNoGrv>100</MntNoGrv><MntNetoIVATasaBasica>1000</MntNetoIVATasaBasica><IVATasaMin>10</IVATasaMin><IVATasaBasica>22</IVATasaBasica><MntIVATasaBasica>220</MntIVATasaBasica><MntTotal>1320</MntTotal><CantLinDet>2</CantLinDet><MntPagar>1300</MntPagar></Totales></Encabezado>"
            + "<Detalle><Item><NroLinDet>1</NroLinDet><CodItem><TpoCod>INT1</TpoCod><Cod>CAM-01</Cod></CodItem><IndFact>3</IndFact><NomItem>Camisa</NomItem><Cantidad>2</Cantidad><UniMed>N/A</UniMed><PrecioUnitario>500</PrecioUnitario><DescuentoPct>10</DescuentoPct><DescuentoMonto>100</DescuentoMonto><SubDescuento><DescTipo>2</DescTipo><DescVal>10</DescVal></SubDescuento><RecargoPct>10</RecargoPct><RecargoMnt>100</RecargoMnt><SubRecargo><RecargoTipo>2</RecargoTipo><RecargoVal>10</RecargoVal></SubRecargo><MontoItem>1000</MontoItem></Item>"
            + "<Item><NroLinDet>2</NroLinDet><CodItem><TpoCod>EAN</TpoCod><Cod>7730000000017</Cod></CodItem><IndFact>1</IndFact><NomItem>Libro</NomItem><Cantidad>1</Cantidad><UniMed>N/A</UniMed><PrecioUnitario>100</PrecioUnitario><MontoItem>100</MontoItem></Item></Detalle>"
            + "<SubTotInfo><STI_Item><NroSTI>1</NroSTI><GlosaSTI>Vestimenta</GlosaSTI><OrdenSTI>1</OrdenSTI><ValSubtotSTI>1000</ValSubtotSTI></STI_Item></SubTotInfo>"
            + "<DscRcgGlobal><DRG_Item><NroLinDR>1</NroLinDR><TpoMovDR>D</TpoMovDR><TpoDR>1</TpoDR><CodDR>1</CodDR><GlosaDR>Descuento cliente</GlosaDR><ValorDR>20</ValorDR><IndFactDR>3</IndFactDR></DRG_Item></DscRcgGlobal>"
            + "<MediosPago><MedioPago><NroLinMP>1</NroLinMP><CodMP>1</CodMP><GlosaMP>Efectivo</GlosaMP><OrdenMP>1</OrdenMP><ValorPago>1300</ValorPago></MedioPago></MediosPago>"
            + "<Referencia><Referencia><NroLinRef>1</NroLinRef><TpoDocRef>101</TpoDocRef><Serie>A</Serie><NroCFERef>7</NroCFERef><RazonRef>Cambio de talle</RazonRef><FechaCFEref>2026-11-20</FechaCFEref></Referencia></Referencia>"
            + "</eTck></CFE>", cfe.Run("facturabdaetckxml", "1", "2026-12-01T10:00:00", "1"));
      }

      /// <summary>
      /// Fixes the empty case: a key with no stored row must still produce a root element and a
      /// normal exit.
      /// </summary>
      [Fact]
      public void AKeyThatMatchesNoRowGivesAnEmptyCfe( )
      {
         // A fresh database, so the only stored CFE is row 1.
         Cfe cfe = new Cfe();
         // Id 2 matches no row, so only the namespaced CFE root is written, self-closed, with no
         // document-type element inside.
         Assert.Equal("<CFE xmlns=\"http://cfe.dgi.gub.uy\" />", cfe.Run("facturabdaetckxml", "1", "2026-12-01T10:00:00", "2"));
         // Run stores the exit code instead of throwing on a nonzero one, so this check is what
         // shows that a missing row is not reported as a failure.
         Assert.Equal(0, cfe.ExitCode);
      }

      /// <summary>
      /// The e-invoice adds what the ticket lacks: a due date, a receiver postal code, a total
      /// withholding, and the line withholding it comes from.
      /// </summary>
      [Fact]
      public void EInvoiceHoldsItsWithholdingsSurchargeAndAmountToPay( )
      {
         // comprobantes.sql supplies rows 11 to 13, which the three remaining tests read.
         Cfe cfe = new Cfe("comprobantes.sql");
         Assert.Equal("<CFE xmlns=\"http://cfe.dgi.gub.uy\"><eFact><Encabezado>"
            + "<IdDoc><TipoCFE>111</TipoCFE><FchEmis>2026-12-01</FchEmis><FmaPago>2</FmaPago><FchVenc>31/12/2026</FchVenc></IdDoc>"
            + "<Emisor><RUCEmisor>210000000012</RUCEmisor><RznSoc>Comercial Prueba S.A.</RznSoc><CdgDGISucur>1</CdgDGISucur><DomFiscal>Av. 18 de Julio 1234</DomFiscal><Ciudad>Montevideo</Ciudad><Departamento>Montevideo</Departamento></Emisor>"
            + "<Receptor><TipoDocRecep>2</TipoDocRecep><CodPaisRecep>UY</CodPaisRecep><DocRecep>211111110019</DocRecep><RznSocRecep>Cliente S.R.L.</RznSocRecep><DirRecep>Rambla 1</DirRecep><CiudadRecep>Montevideo</CiudadRecep><DeptoRecep>Montevideo</DeptoRecep><CP>11300</CP></Receptor>"
            + "<Totales><TpoMoneda>UYU</TpoMoneda><MntNetoIVATasaBasica>2000</MntNetoIVATasaBasica><IVATasaMin>10</IVATasaMin><IVATasaBasica>22</IVATasaBasica><MntIVATasaBasica>440</MntIVATasaBasica><MntTotal>2440</MntTotal><MntTotRetenido>50</MntTotRetenido><CantLinDet>2</CantLinDet><RetencPercep><CodRet>1</CodRet><ValRetPerc>50</ValRetPerc></RetencPercep><MntPagar>2390</MntPagar></Totales></Encabezado>"
            + "<Detalle><Item><NroLinDet>1</NroLinDet><CodItem><TpoCod>INT1</TpoCod><Cod>SRV-9</Cod></CodItem><IndFact>3</IndFact><NomItem>Servicio</NomItem><Cantidad>1</Cantidad><UniMed>hs</UniMed><PrecioUnitario>1500</PrecioUnitario><DescuentoPct>5</DescuentoPct><DescuentoMonto>75</DescuentoMonto><SubDescuento><DescTipo>1</DescTipo><DescVal>75</DescVal></SubDescuento><RecargoPct>5</RecargoPct><RecargoMnt>75</RecargoMnt><SubRecargo><RecargoTipo>1</RecargoTipo><RecargoVal>75</RecargoVal></SubRecargo><MontoItem>1500</MontoItem></Item>"
            + "<Item><NroLinDet>2</NroLinDet><CodItem><TpoCod>INT1</TpoCod><Cod>REP-3</Cod></CodItem><IndFact>3</IndFact><NomItem>Repuesto</NomItem><Cantidad>5</Cantidad><UniMed>u</UniMed><PrecioUnitario>100</PrecioUnitario><RetencPercep><CodRet>1</CodRet><Tasa>10</Tasa><MntSujetoaRet>500</MntSujetoaRet><ValRetPerc>50</ValRetPerc></RetencPercep><MontoItem>500</MontoItem></Item></Detalle>"
            + "<SubTotInfo><STI_Item><NroSTI>1</NroSTI><GlosaSTI>Servicios</GlosaSTI><OrdenSTI>1</OrdenSTI><ValSubtotSTI>1500</ValSubtotSTI></STI_Item></SubTotInfo>"
            + "<DscRcgGlobal><DRG_Item><NroLinDR>1</NroLinDR><TpoMovDR>R</TpoMovDR><TpoDR>1</TpoDR><CodDR>2</CodDR><GlosaDR>Flete</GlosaDR><ValorDR>60</ValorDR><IndFactDR>3</IndFactDR></DRG_Item></DscRcgGlobal>"
            + "<MediosPago><MedioPago><NroLinMP>1</NroLinMP><CodMP>2</CodMP><GlosaMP>Transferencia</GlosaMP><OrdenMP>1</OrdenMP><ValorPago>2390</ValorPago></MedioPago></MediosPago>"
            + "<Referencia><Referencia><NroLinRef>1</NroLinRef><IndGlobal>1</IndGlobal><RazonRef>Orden 55</RazonRef></Referencia></Referencia>"
            + "</eFact></CFE>", cfe.Run("facturabdaefactxml", "1", "2026-12-01T11:00:00", "11"));
      }

      /// <summary>
      /// The remito moves goods without pricing them, so its header and lines have no monetary
      /// fields at all.
      /// </summary>
      [Fact]
      public void ERemitoHoldsItsTransferTypeLinesWithCodesAndReference( )
      {
         // Same data set as the e-invoice test, read at row 12.
         Cfe cfe = new Cfe("comprobantes.sql");
         // IdDoc carries a transfer type in place of a payment form, and Totales holds only the
         // line count. Neither line has a price or an amount. The optional DscItem appears on the
         // first line only, because only that line has a description. The reference names the same
         // TipoCFE value the e-invoice above uses.
         Assert.Equal("<CFE xmlns=\"http://cfe.dgi.gub.uy\"><eRem><Encabezado>"
            + "<IdDoc><TipoCFE>181</TipoCFE><FchEmis>2026-12-01</FchEmis><TipoTraslado>1</TipoTraslado></IdDoc>"
            + "<Emisor><RUCEmisor>210000000012</RUCEmisor><RznSoc>Comercial Prueba S.A.</RznSoc><CdgDGISucur>1</CdgDGISucur><DomFiscal>Av. 18 de Julio 1234</DomFiscal><Ciudad>Montevideo</Ciudad><Departamento>Montevideo</Departamento></Emisor>"
            + "<Receptor><TipoDocRecep>2</TipoDocRecep><CodPaisRecep>UY</CodPaisRecep><DocRecep>211111110019</DocRecep><RznSocRecep>Cliente S.R.L.</RznSocRecep><DirRecep>Ruta 5 km 30</DirRecep><CiudadRecep>Canelones</CiudadRecep><DeptoRecep>Canelones</DeptoRecep></Receptor>"
            + "<Totales><CantLinDet>2</CantLinDet></Totales></Encabezado>"
            + "<Detalle><Item><NroLinDet>1</NroLinDet><CodItem><TpoCod>INT1</TpoCod><Cod>CAJ-1</Cod></CodItem><IndFact>8</IndFact><NomItem>Cajas</NomItem><DscItem>Cajas de carton</DscItem><Cantidad>40</Cantidad><UniMed>u</UniMed></Item>"
            + "<Item><NroLinDet>2</NroLinDet><CodItem><TpoCod>INT1</TpoCod><Cod>PAL-2</Cod></CodItem><IndFact>8</IndFact><NomItem>Pallets</NomItem><Cantidad>2</Cantidad><UniMed>u</UniMed></Item></Detalle>"
            + "<Referencia><Referencia><NroLinRef>1</NroLinRef><TpoDocRef>111</TpoDocRef><Serie>A</Serie><NroCFERef>1</NroCFERef><FechaCFEref>2026-12-01</FechaCFEref></Referencia></Referencia>"
            + "</eRem></CFE>", cfe.Run("facturabdaeremxml", "1", "2026-12-01T12:00:00", "12"));
      }

      /// <summary>
      /// The resguardo records only withholdings: no items, no prices and no receiver address.
      /// </summary>
      [Fact]
      public void EResguardoHoldsItsTotalAndLineWithholdings( )
      {
         // Same data set again, read at row 13.
         Cfe cfe = new Cfe("comprobantes.sql");
         // 12 percent and 6 percent of 1000 give line withholdings of 120 and 60. The totals
         // repeat each one under its own code and add them to 180 in MntTotRetenido. Each line
         // holds only its number, its indicator and its withholding.
         Assert.Equal("<CFE xmlns=\"http://cfe.dgi.gub.uy\"><eResg><Encabezado>"
            + "<IdDoc><TipoCFE>182</TipoCFE><FchEmis>2026-12-01</FchEmis></IdDoc>"
            + "<Emisor><RUCEmisor>210000000012</RUCEmisor><RznSoc>Comercial Prueba S.A.</RznSoc><CdgDGISucur>1</CdgDGISucur><DomFiscal>Av. 18 de Julio 1234</DomFiscal><Ciudad>Montevideo</Ciudad><Departamento>Montevideo</Departamento></Emisor>"
            + "<Receptor><TipoDocRecep>2</TipoDocRecep><CodPaisRecep>UY</CodPaisRecep><DocRecep>211111110019</DocRecep><RznSocRecep>Cliente S.R.L.</RznSocRecep></Receptor>"
            + "<Totales><TpoMoneda>UYU</TpoMoneda><MntTotRetenido>180</MntTotRetenido><CantLinDet>2</CantLinDet><RetencPercep><CodRet>1</CodRet><ValRetPerc>120</ValRetPerc></RetencPercep><RetencPercep><CodRet>2</CodRet><ValRetPerc>60</ValRetPerc></RetencPercep></Totales></Encabezado>"
            + "<Detalle><Item><NroLinDet>1</NroLinDet><IndFact>4</IndFact><RetencPercep><CodRet>1</CodRet><Tasa>12</Tasa><MntSujetoaRet>1000</MntSujetoaRet><ValRetPerc>120</ValRetPerc></RetencPercep></Item>"
            + "<Item><NroLinDet>2</NroLinDet><IndFact>4</IndFact><RetencPercep><CodRet>2</CodRet><Tasa>6</Tasa><MntSujetoaRet>1000</MntSujetoaRet><ValRetPerc>60</ValRetPerc></RetencPercep></Item></Detalle>"
            + "</eResg></CFE>", cfe.Run("facturabdaeresgxml", "1", "2026-12-01T13:00:00", "13"));
      }
   }
}

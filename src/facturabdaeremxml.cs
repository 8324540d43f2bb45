/*
 * Builds one nested document object of type Sdtcfe_dgi_gub_uyCFEDefType, filling its Erem part
 * from a single FE_CFE header row and that row's child tables, for the company, registration date
 * and header id passed in. The execute and executeUdp entry points store the three keys, create an
 * empty result and call initialize, which allocates one-row fetch buffers and binds them to six
 * cursors defined in facturabdaeremxml__default. They then call executePrivate. It reads the
 * header and, for that row, runs the phone, detail line, per-line code, subtotal and reference
 * queries in turn. For each value it copies only those that are not zero, blank or
 * DateTime.MinValue into the matching object, then calls cleanup. executeSubmit runs the same work
 * on a separate instance through the thread pool.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Keeps the input keys, the result under construction and every column value in instance
   /// fields, so an instance handles one run at a time. For that reason executeSubmit builds a
   /// fresh instance for the background run instead of reusing this one.
   /// </summary>
   public class facturabdaeremxml : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it creates its own context, loads the configured data stores and takes
      /// the Default store. It sets IsMain so that cleanup closes the connections this instance
      /// opened.
      /// </summary>
      public facturabdaeremxml( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("GeneXusXEv2");
      }

      /// <summary>
      /// Nested entry: it reuses the caller's context and that context's Default store. IsMain is
      /// false, so cleanup leaves the shared connections open for the caller.
      /// </summary>
      public facturabdaeremxml( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Does nothing; resources are released in cleanup, which executePrivate calls at its own
      /// end.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry. The keys must be stored and the result created before initialize and
      /// executePrivate run, because executePrivate passes the keys to the header query and writes
      /// into the result. If no header row matches, the caller still receives the freshly created,
      /// empty result rather than null.
      /// </summary>
      public void execute( long aP0_EmpresaId ,
                           DateTime aP1_FEFechaAlta ,
                           long aP2_FECabId ,
                           out Sdtcfe_dgi_gub_uyCFEDefType aP3_cfe_dgi_gub_uyCFEDefType )
      {
         this.AV18EmpresaId = aP0_EmpresaId;
         this.AV19FEFechaAlta = aP1_FEFechaAlta;
         this.AV20FECabId = aP2_FECabId;
         this.AV11cfe_dgi_gub_uyCFEDefType = new Sdtcfe_dgi_gub_uyCFEDefType(context) ;
         initialize();
         executePrivate();
         // Assigned after executePrivate returns, so the caller gets the object the run filled,
         // including any parts added by the child queries.
         aP3_cfe_dgi_gub_uyCFEDefType=this.AV11cfe_dgi_gub_uyCFEDefType;
      }

      /// <summary>
      /// Runs the same steps as execute but returns the result as a value, and also stores it in
      /// the aP3 field. Calling it again on the same instance resets the keys and creates a new
      /// result before initialize rebuilds the buffers.
      /// </summary>
      public Sdtcfe_dgi_gub_uyCFEDefType executeUdp( long aP0_EmpresaId ,
                                                      DateTime aP1_FEFechaAlta ,
                                                      long aP2_FECabId )
      {
         this.AV18EmpresaId = aP0_EmpresaId;
         this.AV19FEFechaAlta = aP1_FEFechaAlta;
         this.AV20FECabId = aP2_FECabId;
         this.AV11cfe_dgi_gub_uyCFEDefType = new Sdtcfe_dgi_gub_uyCFEDefType(context) ;
         initialize();
         executePrivate();
         aP3_cfe_dgi_gub_uyCFEDefType=this.AV11cfe_dgi_gub_uyCFEDefType;
         return AV11cfe_dgi_gub_uyCFEDefType ;
      }

      /// <summary>
      /// Background entry. It prepares a separate instance with copies of the three keys and its
      /// own empty result. It passes this instance's context to that instance's
      /// SetSubmitInitialConfig and runs initialize on the calling thread, so only executePrivate
      /// is handed to the thread pool.
      /// </summary>
      public void executeSubmit( long aP0_EmpresaId ,
                                 DateTime aP1_FEFechaAlta ,
                                 long aP2_FECabId ,
                                 out Sdtcfe_dgi_gub_uyCFEDefType aP3_cfe_dgi_gub_uyCFEDefType )
      {
         facturabdaeremxml objfacturabdaeremxml;
         objfacturabdaeremxml = new facturabdaeremxml();
         objfacturabdaeremxml.AV18EmpresaId = aP0_EmpresaId;
         objfacturabdaeremxml.AV19FEFechaAlta = aP1_FEFechaAlta;
         objfacturabdaeremxml.AV20FECabId = aP2_FECabId;
         objfacturabdaeremxml.AV11cfe_dgi_gub_uyCFEDefType = new Sdtcfe_dgi_gub_uyCFEDefType(context) ;
         // The queued instance was built with the parameterless constructor and so owns a new
         // context. This call applies the submit settings before initialize creates the cursor
         // provider on that context.
         objfacturabdaeremxml.context.SetSubmitInitialConfig(context);
         objfacturabdaeremxml.initialize();
         // Queues the run and returns without waiting. The queries, the filling of the queued
         // instance's own result and the cleanup at the end of executePrivate all happen later on
         // a pool thread.
         ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch),objfacturabdaeremxml);
         aP3_cfe_dgi_gub_uyCFEDefType=this.AV11cfe_dgi_gub_uyCFEDefType;
      }

      /// <summary>
      /// Thread-pool callback. It casts the state back to the instance queued by executeSubmit and
      /// runs it; any exception is written to the event log under "Design" and then thrown again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((facturabdaeremxml)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw e;
         }
      }

      /// <summary>
      /// Reads the header for the three input keys and fills the result in a fixed order:
      /// identification, issuer with phones, receiver, line count, detail items with their codes,
      /// subtotals and references. Each child cursor is opened, read to the end and closed before
      /// the next one opens; only cursor 3 is nested, reopened once per detail line. Optional
      /// values are copied only when they differ from their empty value, so absent columns leave
      /// the target property at the object's own default.
      /// </summary>
      private void executePrivate( )
      {
         // Cursor 0 filters on EmpresaId, FEFechaAlta and FECabId, and every loop in this method
         // treats status 101 as the end of rows. With no matching header, the loop body never runs
         // and the result stays empty.
         pr_default.execute(0, new Object[] {AV18EmpresaId, AV19FEFechaAlta, AV20FECabId});
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each fetch writes into element 0 of the P00112 buffers (getResults case 0). These
            // lines copy that row into the A fields the rest of the loop reads, and the n fields
            // into the NULL indicators kept beside them.
            A3FECabId = P00112_A3FECabId[0];
            A2FEFechaAlta = P00112_A2FEFechaAlta[0];
            A1EmpresaId = P00112_A1EmpresaId[0];
            A4FEIDDocTipoCFE = P00112_A4FEIDDocTipoCFE[0];
            n4FEIDDocTipoCFE = P00112_n4FEIDDocTipoCFE[0];
            A5FEIDDocSerie = P00112_A5FEIDDocSerie[0];
            n5FEIDDocSerie = P00112_n5FEIDDocSerie[0];
            A6FEIDDocNro = P00112_A6FEIDDocNro[0];
            n6FEIDDocNro = P00112_n6FEIDDocNro[0];
            A7FEIDDocFchEmis = P00112_A7FEIDDocFchEmis[0];
            n7FEIDDocFchEmis = P00112_n7FEIDDocFchEmis[0];
            A8FEIDDocTipoTraslado = P00112_A8FEIDDocTipoTraslado[0];
            n8FEIDDocTipoTraslado = P00112_n8FEIDDocTipoTraslado[0];
            A14FEEMIRUCEmisor = P00112_A14FEEMIRUCEmisor[0];
            n14FEEMIRUCEmisor = P00112_n14FEEMIRUCEmisor[0];
            A15FEEMIRznSoc = P00112_A15FEEMIRznSoc[0];
            n15FEEMIRznSoc = P00112_n15FEEMIRznSoc[0];
            A16FEEMINomComercial = P00112_A16FEEMINomComercial[0];
            n16FEEMINomComercial = P00112_n16FEEMINomComercial[0];
            A17FEEMIGiroEmis = P00112_A17FEEMIGiroEmis[0];
            n17FEEMIGiroEmis = P00112_n17FEEMIGiroEmis[0];
            A19FEEMICorreoEmisor = P00112_A19FEEMICorreoEmisor[0];
            n19FEEMICorreoEmisor = P00112_n19FEEMICorreoEmisor[0];
            A20FEEMIEmiSucursal = P00112_A20FEEMIEmiSucursal[0];
            n20FEEMIEmiSucursal = P00112_n20FEEMIEmiSucursal[0];
            A21FEEMICdgDGISucur = P00112_A21FEEMICdgDGISucur[0];
            n21FEEMICdgDGISucur = P00112_n21FEEMICdgDGISucur[0];
            A22FEEMIDomFiscal = P00112_A22FEEMIDomFiscal[0];
            n22FEEMIDomFiscal = P00112_n22FEEMIDomFiscal[0];
            A23FEEMICiudad = P00112_A23FEEMICiudad[0];
            n23FEEMICiudad = P00112_n23FEEMICiudad[0];
            A24FEEMIDepartamento = P00112_A24FEEMIDepartamento[0];
            n24FEEMIDepartamento = P00112_n24FEEMIDepartamento[0];
            A25FERECTipoDocRecep = P00112_A25FERECTipoDocRecep[0];
            n25FERECTipoDocRecep = P00112_n25FERECTipoDocRecep[0];
            A26FERECCodPaisRecep = P00112_A26FERECCodPaisRecep[0];
            n26FERECCodPaisRecep = P00112_n26FERECCodPaisRecep[0];
            A27FERECDocRecep = P00112_A27FERECDocRecep[0];
            n27FERECDocRecep = P00112_n27FERECDocRecep[0];
            A28FERECRznSocRecep = P00112_A28FERECRznSocRecep[0];
            n28FERECRznSocRecep = P00112_n28FERECRznSocRecep[0];
            A29FERECDirRecep = P00112_A29FERECDirRecep[0];
            n29FERECDirRecep = P00112_n29FERECDirRecep[0];
            A30FERECCiudadRecep = P00112_A30FERECCiudadRecep[0];
            n30FERECCiudadRecep = P00112_n30FERECCiudadRecep[0];
            A31FERECDeptoRecep = P00112_A31FERECDeptoRecep[0];
            n31FERECDeptoRecep = P00112_n31FERECDeptoRecep[0];
            A32FERECCP = P00112_A32FERECCP[0];
            n32FERECCP = P00112_n32FERECCP[0];
            A50FETOTCantLinDet = P00112_A50FETOTCantLinDet[0];
            n50FETOTCantLinDet = P00112_n50FETOTCantLinDet[0];
            // A new identification object is created for each header row. The CFE type is copied
            // only when non-zero, so a stored 0 leaves the object's default in place.
            AV10cfe_dgi_gub_uyIdDoc_rem = new Sdtcfe_dgi_gub_uyIdDoc_Rem(context);
            if ( ! (0==A4FEIDDocTipoCFE) )
            {
               AV10cfe_dgi_gub_uyIdDoc_rem.gxTpr_Tipocfe = A4FEIDDocTipoCFE;
            }
            AV11cfe_dgi_gub_uyCFEDefType.gxTpr_Erem.gxTpr_Encabezado.gxTpr_Iddoc = AV10cfe_dgi_gub_uyIdDoc_rem;
            // Strings pass through RTrim before the emptiness test. A value made only of spaces,
            // such as "   ", trims to "" and is skipped; a value with content is copied as read,
            // untrimmed.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A5FEIDDocSerie)) )
            {
               AV10cfe_dgi_gub_uyIdDoc_rem.gxTpr_Serie = A5FEIDDocSerie;
            }
            if ( ! (0==A6FEIDDocNro) )
            {
               AV10cfe_dgi_gub_uyIdDoc_rem.gxTpr_Nro = A6FEIDDocNro;
            }
            // DateTime.MinValue is the starting value of the date buffer set in initialize, and
            // here it stands for no emission date.
            if ( ! (DateTime.MinValue==A7FEIDDocFchEmis) )
            {
               // The time part is cleared before formatting, so only the calendar date of the
               // emission reaches the string.
               // The emission date is stored as text produced by prcfechaastring, unlike the
               // reference date further down, which stays a DateTime.
               new prcfechaastring(context ).execute( DateTimeUtil.ResetTime(A7FEIDDocFchEmis), out  GXt_char1) ;
               AV10cfe_dgi_gub_uyIdDoc_rem.gxTpr_Fchemis = GXt_char1;
            }
            if ( ! (0==A8FEIDDocTipoTraslado) )
            {
               AV10cfe_dgi_gub_uyIdDoc_rem.gxTpr_Tipotraslado = A8FEIDDocTipoTraslado;
            }
            // A new issuer object is created for each header row; its scalar fields come from the
            // header columns and its phone list from cursor 1.
            AV12cfe_dgi_gub_uyEmisor = new Sdtcfe_dgi_gub_uyEmisor(context);
            AV11cfe_dgi_gub_uyCFEDefType.gxTpr_Erem.gxTpr_Encabezado.gxTpr_Emisor = AV12cfe_dgi_gub_uyEmisor;
            // A RUC of 0 counts as missing; any other long value is copied unchanged.
            if ( ! (0==A14FEEMIRUCEmisor) )
            {
               AV12cfe_dgi_gub_uyEmisor.gxTpr_Rucemisor = A14FEEMIRUCEmisor;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A15FEEMIRznSoc)) )
            {
               AV12cfe_dgi_gub_uyEmisor.gxTpr_Rznsoc = A15FEEMIRznSoc;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A16FEEMINomComercial)) )
            {
               AV12cfe_dgi_gub_uyEmisor.gxTpr_Nomcomercial = A16FEEMINomComercial;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A17FEEMIGiroEmis)) )
            {
               AV12cfe_dgi_gub_uyEmisor.gxTpr_Giroemis = A17FEEMIGiroEmis;
            }
            /* Using cursor P00113 */
            pr_default.execute(1, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A18FEEMITelefono = P00113_A18FEEMITelefono[0];
               AV12cfe_dgi_gub_uyEmisor.gxTpr_Telefonos.Add(A18FEEMITelefono, 0);
               pr_default.readNext(1);
            }
            // The issuer fields that follow come from the header row already in memory, so closing
            // the phone cursor first does not affect them.
            pr_default.close(1);
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A19FEEMICorreoEmisor)) )
            {
               AV12cfe_dgi_gub_uyEmisor.gxTpr_Correoemisor = A19FEEMICorreoEmisor;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A20FEEMIEmiSucursal)) )
            {
               AV12cfe_dgi_gub_uyEmisor.gxTpr_Emisucursal = A20FEEMIEmiSucursal;
            }
            // The DGI branch code is a short, and 0 is skipped like every other numeric field
            // here.
            if ( ! (0==A21FEEMICdgDGISucur) )
            {
               AV12cfe_dgi_gub_uyEmisor.gxTpr_Cdgdgisucur = A21FEEMICdgDGISucur;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A22FEEMIDomFiscal)) )
            {
               AV12cfe_dgi_gub_uyEmisor.gxTpr_Domfiscal = A22FEEMIDomFiscal;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A23FEEMICiudad)) )
            {
               AV12cfe_dgi_gub_uyEmisor.gxTpr_Ciudad = A23FEEMICiudad;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A24FEEMIDepartamento)) )
            {
               AV12cfe_dgi_gub_uyEmisor.gxTpr_Departamento = A24FEEMIDepartamento;
            }
            // A receiver object is created and attached only when the receiver document type is
            // non-zero.
            if ( ! (0==A25FERECTipoDocRecep) )
            {
               AV13cfe_dgi_gub_uyReceptor_Rem = new Sdtcfe_dgi_gub_uyReceptor_Rem(context);
               AV11cfe_dgi_gub_uyCFEDefType.gxTpr_Erem.gxTpr_Encabezado.gxTpr_Receptor = AV13cfe_dgi_gub_uyReceptor_Rem;
               AV13cfe_dgi_gub_uyReceptor_Rem.gxTpr_Tipodocrecep = A25FERECTipoDocRecep;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A26FERECCodPaisRecep)) )
            {
               AV13cfe_dgi_gub_uyReceptor_Rem.gxTpr_Codpaisrecep = A26FERECCodPaisRecep;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A27FERECDocRecep)) )
            {
               AV13cfe_dgi_gub_uyReceptor_Rem.gxTpr_Docrecep = A27FERECDocRecep;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A28FERECRznSocRecep)) )
            {
               AV13cfe_dgi_gub_uyReceptor_Rem.gxTpr_Rznsocrecep = A28FERECRznSocRecep;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A29FERECDirRecep)) )
            {
               AV13cfe_dgi_gub_uyReceptor_Rem.gxTpr_Dirrecep = A29FERECDirRecep;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A30FERECCiudadRecep)) )
            {
               AV13cfe_dgi_gub_uyReceptor_Rem.gxTpr_Ciudadrecep = A30FERECCiudadRecep;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A31FERECDeptoRecep)) )
            {
               AV13cfe_dgi_gub_uyReceptor_Rem.gxTpr_Deptorecep = A31FERECDeptoRecep;
            }
            // The postal code is an int; 0 is treated as absent.
            if ( ! (0==A32FERECCP) )
            {
               AV13cfe_dgi_gub_uyReceptor_Rem.gxTpr_Cp = A32FERECCP;
            }
            // The line count comes from the stored header column, not from counting the detail
            // rows read below. A stored 0 leaves the total unset even when detail rows exist.
            if ( ! (0==A50FETOTCantLinDet) )
            {
               AV11cfe_dgi_gub_uyCFEDefType.gxTpr_Erem.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Cantlindet = A50FETOTCantLinDet;
            }
            /* Using cursor P00114 */
            pr_default.execute(2, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A56DETNroLinDet = P00114_A56DETNroLinDet[0];
               A59DETIndFact = P00114_A59DETIndFact[0];
               n59DETIndFact = P00114_n59DETIndFact[0];
               A61DETNomItem = P00114_A61DETNomItem[0];
               n61DETNomItem = P00114_n61DETNomItem[0];
               A62DETDscItem = P00114_A62DETDscItem[0];
               n62DETDscItem = P00114_n62DETDscItem[0];
               A63DETCantidad = P00114_A63DETCantidad[0];
               n63DETCantidad = P00114_n63DETCantidad[0];
               A64DETUniMed = P00114_A64DETUniMed[0];
               n64DETUniMed = P00114_n64DETUniMed[0];
               AV14cfe_dgi_gub_uyItem_Rem = new Sdtcfe_dgi_gub_uyItem_Rem(context);
               if ( ! (0==A56DETNroLinDet) )
               {
                  AV14cfe_dgi_gub_uyItem_Rem.gxTpr_Nrolindet = A56DETNroLinDet;
               }
               /* Using cursor P00115 */
               pr_default.execute(3, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId, A56DETNroLinDet});
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A58DETCod = P00115_A58DETCod[0];
                  n58DETCod = P00115_n58DETCod[0];
                  A57DETTpoCod = P00115_A57DETTpoCod[0];
                  A165DETCodItemId = P00115_A165DETCodItemId[0];
                  // A CodItem is appended for every code row, even when both code and code type
                  // are blank, because the Add below is not conditional.
                  AV15cfe_dgi_gub_uyItem_RemCodItem = new Sdtcfe_dgi_gub_uyItem_Rem_CodItem(context);
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A58DETCod)) )
                  {
                     AV15cfe_dgi_gub_uyItem_RemCodItem.gxTpr_Cod = A58DETCod;
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A57DETTpoCod)) )
                  {
                     AV15cfe_dgi_gub_uyItem_RemCodItem.gxTpr_Tpocod = A57DETTpoCod;
                  }
                  AV14cfe_dgi_gub_uyItem_Rem.gxTpr_Coditems.Add(AV15cfe_dgi_gub_uyItem_RemCodItem, 0);
                  pr_default.readNext(3);
               }
               pr_default.close(3);
               if ( ! (0==A59DETIndFact) )
               {
                  AV14cfe_dgi_gub_uyItem_Rem.gxTpr_Indfact = A59DETIndFact;
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A61DETNomItem)) )
               {
                  AV14cfe_dgi_gub_uyItem_Rem.gxTpr_Nomitem = A61DETNomItem;
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A62DETDscItem)) )
               {
                  AV14cfe_dgi_gub_uyItem_Rem.gxTpr_Dscitem = A62DETDscItem;
               }
               // Decimals are compared with Convert.ToDecimal(0). A quantity read as 0.000 equals
               // it and is skipped, while 0.5 is copied.
               if ( ! (Convert.ToDecimal(0)==A63DETCantidad) )
               {
                  AV14cfe_dgi_gub_uyItem_Rem.gxTpr_Cantidad = A63DETCantidad;
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A64DETUniMed)) )
               {
                  AV14cfe_dgi_gub_uyItem_Rem.gxTpr_Unimed = A64DETUniMed;
               }
               // The item is appended to the detail list only after its codes and scalar fields
               // are set, then cursor 2 advances to the next line.
               AV11cfe_dgi_gub_uyCFEDefType.gxTpr_Erem.gxTpr_Detalle.gxTpr_Items.Add(AV14cfe_dgi_gub_uyItem_Rem, 0);
               pr_default.readNext(2);
            }
            pr_default.close(2);
            /* Using cursor P00116 */
            pr_default.execute(4, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
            while ( (pr_default.getStatus(4) != 101) )
            {
               A79SUBNroSTI = P00116_A79SUBNroSTI[0];
               A80SUBGlosaSTI = P00116_A80SUBGlosaSTI[0];
               n80SUBGlosaSTI = P00116_n80SUBGlosaSTI[0];
               A81SUBOrdenSTI = P00116_A81SUBOrdenSTI[0];
               n81SUBOrdenSTI = P00116_n81SUBOrdenSTI[0];
               A82SUBValSubtotSTI = P00116_A82SUBValSubtotSTI[0];
               n82SUBValSubtotSTI = P00116_n82SUBValSubtotSTI[0];
               AV16cfe_dgi_gub_uySubTotInfoItem = new Sdtcfe_dgi_gub_uySubTotInfo(context);
               if ( ! (0==A79SUBNroSTI) )
               {
                  AV16cfe_dgi_gub_uySubTotInfoItem.gxTpr_Nrosti = A79SUBNroSTI;
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A80SUBGlosaSTI)) )
               {
                  AV16cfe_dgi_gub_uySubTotInfoItem.gxTpr_Glosasti = A80SUBGlosaSTI;
               }
               if ( ! (0==A81SUBOrdenSTI) )
               {
                  AV16cfe_dgi_gub_uySubTotInfoItem.gxTpr_Ordensti = A81SUBOrdenSTI;
               }
               // A subtotal value of exactly zero leaves Valsubtotsti at its default, while the
               // entry itself is still appended below.
               if ( ! (Convert.ToDecimal(0)==A82SUBValSubtotSTI) )
               {
                  AV16cfe_dgi_gub_uySubTotInfoItem.gxTpr_Valsubtotsti = A82SUBValSubtotSTI;
               }
               AV11cfe_dgi_gub_uyCFEDefType.gxTpr_Erem.gxTpr_Subtotinfo.gxTpr_Sti_item.Add(AV16cfe_dgi_gub_uySubTotInfoItem, 0);
               pr_default.readNext(4);
            }
            pr_default.close(4);
            /* Using cursor P00117 */
            pr_default.execute(5, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
            while ( (pr_default.getStatus(5) != 101) )
            {
               A95REFNroLinRef = P00117_A95REFNroLinRef[0];
               A96REFIndGlobal = P00117_A96REFIndGlobal[0];
               n96REFIndGlobal = P00117_n96REFIndGlobal[0];
               A97REFTpoDocRef = P00117_A97REFTpoDocRef[0];
               n97REFTpoDocRef = P00117_n97REFTpoDocRef[0];
               A98REFSerie = P00117_A98REFSerie[0];
               n98REFSerie = P00117_n98REFSerie[0];
               A99REFNroCFERef = P00117_A99REFNroCFERef[0];
               n99REFNroCFERef = P00117_n99REFNroCFERef[0];
               A100REFRazonRef = P00117_A100REFRazonRef[0];
               n100REFRazonRef = P00117_n100REFRazonRef[0];
               A101REFFechaCFEref = P00117_A101REFFechaCFEref[0];
               n101REFFechaCFEref = P00117_n101REFFechaCFEref[0];
               AV17cfe_dgi_gub_uyReferenciaItem = new Sdtcfe_dgi_gub_uyReferencia(context);
               // A reference line number of 0 leaves Nrolinref at its default; the entry is still
               // added to the list.
               if ( ! (0==A95REFNroLinRef) )
               {
                  AV17cfe_dgi_gub_uyReferenciaItem.gxTpr_Nrolinref = A95REFNroLinRef;
               }
               if ( ! (0==A96REFIndGlobal) )
               {
                  AV17cfe_dgi_gub_uyReferenciaItem.gxTpr_Indglobal = A96REFIndGlobal;
               }
               if ( ! (0==A97REFTpoDocRef) )
               {
                  AV17cfe_dgi_gub_uyReferenciaItem.gxTpr_Tpodocref = A97REFTpoDocRef;
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A98REFSerie)) )
               {
                  AV17cfe_dgi_gub_uyReferenciaItem.gxTpr_Serie = A98REFSerie;
               }
               if ( ! (0==A99REFNroCFERef) )
               {
                  AV17cfe_dgi_gub_uyReferenciaItem.gxTpr_Nrocferef = A99REFNroCFERef;
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A100REFRazonRef)) )
               {
                  AV17cfe_dgi_gub_uyReferenciaItem.gxTpr_Razonref = A100REFRazonRef;
               }
               // ResetTime keeps only the calendar part, so a stored value carrying a time of
               // 10:30 becomes midnight of the same day before it is assigned.
               if ( ! (DateTime.MinValue==A101REFFechaCFEref) )
               {
                  AV17cfe_dgi_gub_uyReferenciaItem.gxTpr_Fechacferef = DateTimeUtil.ResetTime(A101REFFechaCFEref);
               }
               AV11cfe_dgi_gub_uyCFEDefType.gxTpr_Erem.gxTpr_Referencia.gxTpr_Referencia.Add(AV17cfe_dgi_gub_uyReferenciaItem, 0);
               pr_default.readNext(5);
            }
            pr_default.close(5);
            // The header loop exits after its first row, so one call builds one document; if
            // several header rows matched, only the first would be used.
            if (true) break;
         }
         // cleanup is called from executePrivate itself, so every entry point, including the
         // queued run, releases its resources without a separate call.
         pr_default.close(0);
         this.cleanup();
      }

      /// <summary>
      /// Closes cursors, and closes the context's connections only when this instance created the
      /// context (IsMain), so a nested call leaves its caller's connections open. It ends with the
      /// base class's exitApplication.
      /// </summary>
      public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Has nothing to do, because executePrivate closes each of the six cursors it opens.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Must run before executePrivate. It allocates every fetch buffer, resets the A fields and
      /// working objects, and builds pr_default to bind the buffers to the cursors of
      /// facturabdaeremxml__default. Arrays are reference types, so getResults writes into the same
      /// arrays that executePrivate later reads.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         // Each buffer has exactly one element because a fetch delivers a single row, and
         // executePrivate always reads index 0.
         P00112_A3FECabId = new long[1] ;
         P00112_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00112_A1EmpresaId = new long[1] ;
         P00112_A4FEIDDocTipoCFE = new short[1] ;
         P00112_n4FEIDDocTipoCFE = new bool[] {false} ;
         P00112_A5FEIDDocSerie = new string[] {""} ;
         P00112_n5FEIDDocSerie = new bool[] {false} ;
         P00112_A6FEIDDocNro = new int[1] ;
         P00112_n6FEIDDocNro = new bool[] {false} ;
         P00112_A7FEIDDocFchEmis = new DateTime[] {DateTime.MinValue} ;
         P00112_n7FEIDDocFchEmis = new bool[] {false} ;
         P00112_A8FEIDDocTipoTraslado = new short[1] ;
         P00112_n8FEIDDocTipoTraslado = new bool[] {false} ;
         P00112_A14FEEMIRUCEmisor = new long[1] ;
         P00112_n14FEEMIRUCEmisor = new bool[] {false} ;
         P00112_A15FEEMIRznSoc = new string[] {""} ;
         P00112_n15FEEMIRznSoc = new bool[] {false} ;
         P00112_A16FEEMINomComercial = new string[] {""} ;
         P00112_n16FEEMINomComercial = new bool[] {false} ;
         P00112_A17FEEMIGiroEmis = new string[] {""} ;
         P00112_n17FEEMIGiroEmis = new bool[] {false} ;
         P00112_A19FEEMICorreoEmisor = new string[] {""} ;
         P00112_n19FEEMICorreoEmisor = new bool[] {false} ;
         P00112_A20FEEMIEmiSucursal = new string[] {""} ;
         P00112_n20FEEMIEmiSucursal = new bool[] {false} ;
         P00112_A21FEEMICdgDGISucur = new short[1] ;
         P00112_n21FEEMICdgDGISucur = new bool[] {false} ;
         P00112_A22FEEMIDomFiscal = new string[] {""} ;
         P00112_n22FEEMIDomFiscal = new bool[] {false} ;
         P00112_A23FEEMICiudad = new string[] {""} ;
         P00112_n23FEEMICiudad = new bool[] {false} ;
         P00112_A24FEEMIDepartamento = new string[] {""} ;
         P00112_n24FEEMIDepartamento = new bool[] {false} ;
         P00112_A25FERECTipoDocRecep = new short[1] ;
         P00112_n25FERECTipoDocRecep = new bool[] {false} ;
         P00112_A26FERECCodPaisRecep = new string[] {""} ;
         P00112_n26FERECCodPaisRecep = new bool[] {false} ;
         P00112_A27FERECDocRecep = new string[] {""} ;
         P00112_n27FERECDocRecep = new bool[] {false} ;
         P00112_A28FERECRznSocRecep = new string[] {""} ;
         P00112_n28FERECRznSocRecep = new bool[] {false} ;
         P00112_A29FERECDirRecep = new string[] {""} ;
         P00112_n29FERECDirRecep = new bool[] {false} ;
         P00112_A30FERECCiudadRecep = new string[] {""} ;
         P00112_n30FERECCiudadRecep = new bool[] {false} ;
         P00112_A31FERECDeptoRecep = new string[] {""} ;
         P00112_n31FERECDeptoRecep = new bool[] {false} ;
         P00112_A32FERECCP = new int[1] ;
         P00112_n32FERECCP = new bool[] {false} ;
         P00112_A50FETOTCantLinDet = new short[1] ;
         P00112_n50FETOTCantLinDet = new bool[] {false} ;
         A2FEFechaAlta = DateTime.MinValue;
         A5FEIDDocSerie = "";
         A7FEIDDocFchEmis = DateTime.MinValue;
         A15FEEMIRznSoc = "";
         A16FEEMINomComercial = "";
         A17FEEMIGiroEmis = "";
         A19FEEMICorreoEmisor = "";
         A20FEEMIEmiSucursal = "";
         A22FEEMIDomFiscal = "";
         A23FEEMICiudad = "";
         A24FEEMIDepartamento = "";
         A26FERECCodPaisRecep = "";
         A27FERECDocRecep = "";
         A28FERECRznSocRecep = "";
         A29FERECDirRecep = "";
         A30FERECCiudadRecep = "";
         A31FERECDeptoRecep = "";
         AV10cfe_dgi_gub_uyIdDoc_rem = new Sdtcfe_dgi_gub_uyIdDoc_Rem(context);
         GXt_char1 = "";
         AV12cfe_dgi_gub_uyEmisor = new Sdtcfe_dgi_gub_uyEmisor(context);
         P00113_A1EmpresaId = new long[1] ;
         P00113_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00113_A3FECabId = new long[1] ;
         P00113_A18FEEMITelefono = new string[] {""} ;
         A18FEEMITelefono = "";
         AV13cfe_dgi_gub_uyReceptor_Rem = new Sdtcfe_dgi_gub_uyReceptor_Rem(context);
         P00114_A1EmpresaId = new long[1] ;
         P00114_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00114_A3FECabId = new long[1] ;
         P00114_A56DETNroLinDet = new short[1] ;
         P00114_A59DETIndFact = new short[1] ;
         P00114_n59DETIndFact = new bool[] {false} ;
         P00114_A61DETNomItem = new string[] {""} ;
         P00114_n61DETNomItem = new bool[] {false} ;
         P00114_A62DETDscItem = new string[] {""} ;
         P00114_n62DETDscItem = new bool[] {false} ;
         P00114_A63DETCantidad = new decimal[1] ;
         P00114_n63DETCantidad = new bool[] {false} ;
         P00114_A64DETUniMed = new string[] {""} ;
         P00114_n64DETUniMed = new bool[] {false} ;
         A61DETNomItem = "";
         A62DETDscItem = "";
         A64DETUniMed = "";
         AV14cfe_dgi_gub_uyItem_Rem = new Sdtcfe_dgi_gub_uyItem_Rem(context);
         P00115_A1EmpresaId = new long[1] ;
         P00115_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00115_A3FECabId = new long[1] ;
         P00115_A56DETNroLinDet = new short[1] ;
         P00115_A58DETCod = new string[] {""} ;
         P00115_n58DETCod = new bool[] {false} ;
         P00115_A57DETTpoCod = new string[] {""} ;
         P00115_A165DETCodItemId = new short[1] ;
         A58DETCod = "";
         A57DETTpoCod = "";
         AV15cfe_dgi_gub_uyItem_RemCodItem = new Sdtcfe_dgi_gub_uyItem_Rem_CodItem(context);
         P00116_A1EmpresaId = new long[1] ;
         P00116_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00116_A3FECabId = new long[1] ;
         P00116_A79SUBNroSTI = new short[1] ;
         P00116_A80SUBGlosaSTI = new string[] {""} ;
         P00116_n80SUBGlosaSTI = new bool[] {false} ;
         P00116_A81SUBOrdenSTI = new short[1] ;
         P00116_n81SUBOrdenSTI = new bool[] {false} ;
         P00116_A82SUBValSubtotSTI = new decimal[1] ;
         P00116_n82SUBValSubtotSTI = new bool[] {false} ;
         A80SUBGlosaSTI = "";
         AV16cfe_dgi_gub_uySubTotInfoItem = new Sdtcfe_dgi_gub_uySubTotInfo(context);
         P00117_A1EmpresaId = new long[1] ;
         P00117_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00117_A3FECabId = new long[1] ;
         P00117_A95REFNroLinRef = new short[1] ;
         P00117_A96REFIndGlobal = new short[1] ;
         P00117_n96REFIndGlobal = new bool[] {false} ;
         P00117_A97REFTpoDocRef = new short[1] ;
         P00117_n97REFTpoDocRef = new bool[] {false} ;
         P00117_A98REFSerie = new string[] {""} ;
         P00117_n98REFSerie = new bool[] {false} ;
         P00117_A99REFNroCFERef = new int[1] ;
         P00117_n99REFNroCFERef = new bool[] {false} ;
         P00117_A100REFRazonRef = new string[] {""} ;
         P00117_n100REFRazonRef = new bool[] {false} ;
         P00117_A101REFFechaCFEref = new DateTime[] {DateTime.MinValue} ;
         P00117_n101REFFechaCFEref = new bool[] {false} ;
         A98REFSerie = "";
         A100REFRazonRef = "";
         A101REFFechaCFEref = DateTime.MinValue;
         AV17cfe_dgi_gub_uyReferenciaItem = new Sdtcfe_dgi_gub_uyReferencia(context);
         // The outer array index is the cursor number used in execute, getStatus, readNext and
         // close. The order of each inner array is the buf index that getResults writes, so
         // reordering one side without the other would put values in the wrong arrays or make the
         // casts in getResults fail.
         pr_default = new DataStoreProvider(context, new facturabdaeremxml__default(),
            new Object[][] {
                new Object[] {
               P00112_A3FECabId, P00112_A2FEFechaAlta, P00112_A1EmpresaId, P00112_A4FEIDDocTipoCFE, P00112_n4FEIDDocTipoCFE, P00112_A5FEIDDocSerie, P00112_n5FEIDDocSerie, P00112_A6FEIDDocNro, P00112_n6FEIDDocNro, P00112_A7FEIDDocFchEmis,
               P00112_n7FEIDDocFchEmis, P00112_A8FEIDDocTipoTraslado, P00112_n8FEIDDocTipoTraslado, P00112_A14FEEMIRUCEmisor, P00112_n14FEEMIRUCEmisor, P00112_A15FEEMIRznSoc, P00112_n15FEEMIRznSoc, P00112_A16FEEMINomComercial, P00112_n16FEEMINomComercial, P00112_A17FEEMIGiroEmis,
               P00112_n17FEEMIGiroEmis, P00112_A19FEEMICorreoEmisor, P00112_n19FEEMICorreoEmisor, P00112_A20FEEMIEmiSucursal, P00112_n20FEEMIEmiSucursal, P00112_A21FEEMICdgDGISucur, P00112_n21FEEMICdgDGISucur, P00112_A22FEEMIDomFiscal, P00112_n22FEEMIDomFiscal, P00112_A23FEEMICiudad,
               P00112_n23FEEMICiudad, P00112_A24FEEMIDepartamento, P00112_n24FEEMIDepartamento, P00112_A25FERECTipoDocRecep, P00112_n25FERECTipoDocRecep, P00112_A26FERECCodPaisRecep, P00112_n26FERECCodPaisRecep, P00112_A27FERECDocRecep, P00112_n27FERECDocRecep, P00112_A28FERECRznSocRecep,
               P00112_n28FERECRznSocRecep, P00112_A29FERECDirRecep, P00112_n29FERECDirRecep, P00112_A30FERECCiudadRecep, P00112_n30FERECCiudadRecep, P00112_A31FERECDeptoRecep, P00112_n31FERECDeptoRecep, P00112_A32FERECCP, P00112_n32FERECCP, P00112_A50FETOTCantLinDet,
               P00112_n50FETOTCantLinDet
               }
               , new Object[] {
               P00113_A1EmpresaId, P00113_A2FEFechaAlta, P00113_A3FECabId, P00113_A18FEEMITelefono
               }
               , new Object[] {
               P00114_A1EmpresaId, P00114_A2FEFechaAlta, P00114_A3FECabId, P00114_A56DETNroLinDet, P00114_A59DETIndFact, P00114_n59DETIndFact, P00114_A61DETNomItem, P00114_n61DETNomItem, P00114_A62DETDscItem, P00114_n62DETDscItem,
               P00114_A63DETCantidad, P00114_n63DETCantidad, P00114_A64DETUniMed, P00114_n64DETUniMed
               }
               , new Object[] {
               P00115_A1EmpresaId, P00115_A2FEFechaAlta, P00115_A3FECabId, P00115_A56DETNroLinDet, P00115_A58DETCod, P00115_n58DETCod, P00115_A57DETTpoCod, P00115_A165DETCodItemId
               }
               , new Object[] {
               P00116_A1EmpresaId, P00116_A2FEFechaAlta, P00116_A3FECabId, P00116_A79SUBNroSTI, P00116_A80SUBGlosaSTI, P00116_n80SUBGlosaSTI, P00116_A81SUBOrdenSTI, P00116_n81SUBOrdenSTI, P00116_A82SUBValSubtotSTI, P00116_n82SUBValSubtotSTI
               }
               , new Object[] {
               P00117_A1EmpresaId, P00117_A2FEFechaAlta, P00117_A3FECabId, P00117_A95REFNroLinRef, P00117_A96REFIndGlobal, P00117_n96REFIndGlobal, P00117_A97REFTpoDocRef, P00117_n97REFTpoDocRef, P00117_A98REFSerie, P00117_n98REFSerie,
               P00117_A99REFNroCFERef, P00117_n99REFNroCFERef, P00117_A100REFRazonRef, P00117_n100REFRazonRef, P00117_A101REFFechaCFEref, P00117_n101REFFechaCFEref
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Current-row values copied out of the fetch buffers, which executePrivate reads when
      /// filling the document. Their types match the getters used for them in getResults: getShort,
      /// getInt, getLong, getDecimal, getGXDate and getString.
      /// </summary>
      private short A4FEIDDocTipoCFE ;
      private short A8FEIDDocTipoTraslado ;
      private short A21FEEMICdgDGISucur ;
      private short A25FERECTipoDocRecep ;
      private short A50FETOTCantLinDet ;
      private short A56DETNroLinDet ;
      private short A59DETIndFact ;
      private short A165DETCodItemId ;
      private short A79SUBNroSTI ;
      private short A81SUBOrdenSTI ;
      private short A95REFNroLinRef ;
      private short A96REFIndGlobal ;
      private short A97REFTpoDocRef ;
      private int A6FEIDDocNro ;
      private int A32FERECCP ;
      private int A99REFNroCFERef ;
      /// <summary>
      /// AV18EmpresaId, AV20FECabId and AV19FEFechaAlta are the input keys set by the entry points
      /// and passed as the three parameters of cursor 0.
      /// </summary>
      private long AV18EmpresaId ;
      private long AV20FECabId ;
      private long A3FECabId ;
      private long A1EmpresaId ;
      private long A14FEEMIRUCEmisor ;
      private decimal A63DETCantidad ;
      private decimal A82SUBValSubtotSTI ;
      private String scmdbuf ;
      /// <summary>
      /// Receives the formatted emission date from prcfechaastring before it is stored on the
      /// identification object.
      /// </summary>
      private String GXt_char1 ;
      private DateTime AV19FEFechaAlta ;
      private DateTime A2FEFechaAlta ;
      private DateTime A7FEIDDocFchEmis ;
      private DateTime A101REFFechaCFEref ;
      /// <summary>
      /// NULL indicators filled from wasNull in getResults, one for each nullable column of the six
      /// queries.
      /// </summary>
      private bool n4FEIDDocTipoCFE ;
      private bool n5FEIDDocSerie ;
      private bool n6FEIDDocNro ;
      private bool n7FEIDDocFchEmis ;
      private bool n8FEIDDocTipoTraslado ;
      private bool n14FEEMIRUCEmisor ;
      private bool n15FEEMIRznSoc ;
      private bool n16FEEMINomComercial ;
      private bool n17FEEMIGiroEmis ;
      private bool n19FEEMICorreoEmisor ;
      private bool n20FEEMIEmiSucursal ;
      private bool n21FEEMICdgDGISucur ;
      private bool n22FEEMIDomFiscal ;
      private bool n23FEEMICiudad ;
      private bool n24FEEMIDepartamento ;
      private bool n25FERECTipoDocRecep ;
      private bool n26FERECCodPaisRecep ;
      private bool n27FERECDocRecep ;
      private bool n28FERECRznSocRecep ;
      private bool n29FERECDirRecep ;
      private bool n30FERECCiudadRecep ;
      private bool n31FERECDeptoRecep ;
      private bool n32FERECCP ;
      private bool n50FETOTCantLinDet ;
      private bool n59DETIndFact ;
      private bool n61DETNomItem ;
      private bool n62DETDscItem ;
      private bool n63DETCantidad ;
      private bool n64DETUniMed ;
      private bool n58DETCod ;
      private bool n80SUBGlosaSTI ;
      private bool n81SUBOrdenSTI ;
      private bool n82SUBValSubtotSTI ;
      private bool n96REFIndGlobal ;
      private bool n97REFTpoDocRef ;
      private bool n98REFSerie ;
      private bool n99REFNroCFERef ;
      private bool n100REFRazonRef ;
      private bool n101REFFechaCFEref ;
      private String A5FEIDDocSerie ;
      private String A15FEEMIRznSoc ;
      private String A16FEEMINomComercial ;
      private String A17FEEMIGiroEmis ;
      private String A19FEEMICorreoEmisor ;
      private String A20FEEMIEmiSucursal ;
      private String A22FEEMIDomFiscal ;
      private String A23FEEMICiudad ;
      private String A24FEEMIDepartamento ;
      private String A26FERECCodPaisRecep ;
      private String A27FERECDocRecep ;
      private String A28FERECRznSocRecep ;
      private String A29FERECDirRecep ;
      private String A30FERECCiudadRecep ;
      private String A31FERECDeptoRecep ;
      private String A18FEEMITelefono ;
      private String A61DETNomItem ;
      private String A62DETDscItem ;
      private String A64DETUniMed ;
      private String A58DETCod ;
      private String A57DETTpoCod ;
      private String A80SUBGlosaSTI ;
      private String A98REFSerie ;
      private String A100REFRazonRef ;
      /// <summary>
      /// dsDefault is the Default store resolved in the constructors; pr_default is the cursor
      /// provider created in initialize and used for every query in executePrivate.
      /// </summary>
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Buffers for cursor 0 over FE_CFE, declared in the same order as the first inner array in
      /// initialize and written by getResults case 0.
      /// </summary>
      private long[] P00112_A3FECabId ;
      private DateTime[] P00112_A2FEFechaAlta ;
      private long[] P00112_A1EmpresaId ;
      private short[] P00112_A4FEIDDocTipoCFE ;
      private bool[] P00112_n4FEIDDocTipoCFE ;
      private string[] P00112_A5FEIDDocSerie ;
      private bool[] P00112_n5FEIDDocSerie ;
      private int[] P00112_A6FEIDDocNro ;
      private bool[] P00112_n6FEIDDocNro ;
      private DateTime[] P00112_A7FEIDDocFchEmis ;
      private bool[] P00112_n7FEIDDocFchEmis ;
      private short[] P00112_A8FEIDDocTipoTraslado ;
      private bool[] P00112_n8FEIDDocTipoTraslado ;
      private long[] P00112_A14FEEMIRUCEmisor ;
      private bool[] P00112_n14FEEMIRUCEmisor ;
      private string[] P00112_A15FEEMIRznSoc ;
      private bool[] P00112_n15FEEMIRznSoc ;
      private string[] P00112_A16FEEMINomComercial ;
      private bool[] P00112_n16FEEMINomComercial ;
      private string[] P00112_A17FEEMIGiroEmis ;
      private bool[] P00112_n17FEEMIGiroEmis ;
      private string[] P00112_A19FEEMICorreoEmisor ;
      private bool[] P00112_n19FEEMICorreoEmisor ;
      private string[] P00112_A20FEEMIEmiSucursal ;
      private bool[] P00112_n20FEEMIEmiSucursal ;
      private short[] P00112_A21FEEMICdgDGISucur ;
      private bool[] P00112_n21FEEMICdgDGISucur ;
      private string[] P00112_A22FEEMIDomFiscal ;
      private bool[] P00112_n22FEEMIDomFiscal ;
      private string[] P00112_A23FEEMICiudad ;
      private bool[] P00112_n23FEEMICiudad ;
      private string[] P00112_A24FEEMIDepartamento ;
      private bool[] P00112_n24FEEMIDepartamento ;
      private short[] P00112_A25FERECTipoDocRecep ;
      private bool[] P00112_n25FERECTipoDocRecep ;
      private string[] P00112_A26FERECCodPaisRecep ;
      private bool[] P00112_n26FERECCodPaisRecep ;
      private string[] P00112_A27FERECDocRecep ;
      private bool[] P00112_n27FERECDocRecep ;
      private string[] P00112_A28FERECRznSocRecep ;
      private bool[] P00112_n28FERECRznSocRecep ;
      private string[] P00112_A29FERECDirRecep ;
      private bool[] P00112_n29FERECDirRecep ;
      private string[] P00112_A30FERECCiudadRecep ;
      private bool[] P00112_n30FERECCiudadRecep ;
      private string[] P00112_A31FERECDeptoRecep ;
      private bool[] P00112_n31FERECDeptoRecep ;
      private int[] P00112_A32FERECCP ;
      private bool[] P00112_n32FERECCP ;
      private short[] P00112_A50FETOTCantLinDet ;
      private bool[] P00112_n50FETOTCantLinDet ;
      /// <summary>
      /// Buffers for cursor 1 over FE_CFE_EMI1: the three keys and the phone.
      /// </summary>
      private long[] P00113_A1EmpresaId ;
      private DateTime[] P00113_A2FEFechaAlta ;
      private long[] P00113_A3FECabId ;
      private string[] P00113_A18FEEMITelefono ;
      /// <summary>
      /// Buffers for cursor 2 over FE_CFE_DET: the keys, the line number and the item fields with
      /// their NULL flags.
      /// </summary>
      private long[] P00114_A1EmpresaId ;
      private DateTime[] P00114_A2FEFechaAlta ;
      private long[] P00114_A3FECabId ;
      private short[] P00114_A56DETNroLinDet ;
      private short[] P00114_A59DETIndFact ;
      private bool[] P00114_n59DETIndFact ;
      private string[] P00114_A61DETNomItem ;
      private bool[] P00114_n61DETNomItem ;
      private string[] P00114_A62DETDscItem ;
      private bool[] P00114_n62DETDscItem ;
      private decimal[] P00114_A63DETCantidad ;
      private bool[] P00114_n63DETCantidad ;
      private string[] P00114_A64DETUniMed ;
      private bool[] P00114_n64DETUniMed ;
      /// <summary>
      /// Buffers for cursor 3 over FE_CFE_DET_COD, refilled for each detail line.
      /// </summary>
      private long[] P00115_A1EmpresaId ;
      private DateTime[] P00115_A2FEFechaAlta ;
      private long[] P00115_A3FECabId ;
      private short[] P00115_A56DETNroLinDet ;
      private string[] P00115_A58DETCod ;
      private bool[] P00115_n58DETCod ;
      private string[] P00115_A57DETTpoCod ;
      private short[] P00115_A165DETCodItemId ;
      /// <summary>
      /// Buffers for cursor 4 over FE_CFE_SUB.
      /// </summary>
      private long[] P00116_A1EmpresaId ;
      private DateTime[] P00116_A2FEFechaAlta ;
      private long[] P00116_A3FECabId ;
      private short[] P00116_A79SUBNroSTI ;
      private string[] P00116_A80SUBGlosaSTI ;
      private bool[] P00116_n80SUBGlosaSTI ;
      private short[] P00116_A81SUBOrdenSTI ;
      private bool[] P00116_n81SUBOrdenSTI ;
      private decimal[] P00116_A82SUBValSubtotSTI ;
      private bool[] P00116_n82SUBValSubtotSTI ;
      /// <summary>
      /// Buffers for cursor 5 over FE_CFE_REF.
      /// </summary>
      private long[] P00117_A1EmpresaId ;
      private DateTime[] P00117_A2FEFechaAlta ;
      private long[] P00117_A3FECabId ;
      private short[] P00117_A95REFNroLinRef ;
      private short[] P00117_A96REFIndGlobal ;
      private bool[] P00117_n96REFIndGlobal ;
      private short[] P00117_A97REFTpoDocRef ;
      private bool[] P00117_n97REFTpoDocRef ;
      private string[] P00117_A98REFSerie ;
      private bool[] P00117_n98REFSerie ;
      private int[] P00117_A99REFNroCFERef ;
      private bool[] P00117_n99REFNroCFERef ;
      private string[] P00117_A100REFRazonRef ;
      private bool[] P00117_n100REFRazonRef ;
      private DateTime[] P00117_A101REFFechaCFEref ;
      private bool[] P00117_n101REFFechaCFEref ;
      /// <summary>
      /// Written only by executeUdp, which also returns the same object.
      /// </summary>
      private Sdtcfe_dgi_gub_uyCFEDefType aP3_cfe_dgi_gub_uyCFEDefType ;
      /// <summary>
      /// AV11 holds the result created by the entry point. The other objects here are working parts
      /// that executePrivate recreates as it builds each identification, issuer, receiver, item,
      /// code, subtotal or reference, and initialize gives each a starting instance.
      /// </summary>
      private Sdtcfe_dgi_gub_uyIdDoc_Rem AV10cfe_dgi_gub_uyIdDoc_rem ;
      private Sdtcfe_dgi_gub_uyCFEDefType AV11cfe_dgi_gub_uyCFEDefType ;
      private Sdtcfe_dgi_gub_uyEmisor AV12cfe_dgi_gub_uyEmisor ;
      private Sdtcfe_dgi_gub_uySubTotInfo AV16cfe_dgi_gub_uySubTotInfoItem ;
      private Sdtcfe_dgi_gub_uyReferencia AV17cfe_dgi_gub_uyReferenciaItem ;
      private Sdtcfe_dgi_gub_uyReceptor_Rem AV13cfe_dgi_gub_uyReceptor_Rem ;
      private Sdtcfe_dgi_gub_uyItem_Rem AV14cfe_dgi_gub_uyItem_Rem ;
      private Sdtcfe_dgi_gub_uyItem_Rem_CodItem AV15cfe_dgi_gub_uyItem_RemCodItem ;
   }

   /// <summary>
   /// Supplies the SQL, parameter definitions and column reading for the six cursors. Its indexes 0
   /// to 5 match the cursor numbers used in executePrivate and the order of the buffer arrays given
   /// in initialize.
   /// </summary>
   public class facturabdaeremxml__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Wraps each definition in a ForEachCursor in index order, after cursorDefinitions has made
      /// sure def is populated.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by every instance of this helper.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       // Builds the definitions only while def is still null; later calls reuse the existing
       // array.
       if ( def == null )
       {
          // Each ParDef name matches a :name placeholder in its SQL, in the same order as the
          // values passed to pr_default.execute. Cursors 1, 2, 4 and 5 take the same three keys,
          // and cursor 3 adds the detail line number as Int16 to match the short A56DETNroLinDet.
          Object[] prmP00112;
          prmP00112 = new Object[] {
          new ParDef("AV18EmpresaId",GXType.Int64,10,0) ,
          new ParDef("AV19FEFechaAlta",GXType.DateTime,8,5) ,
          new ParDef("AV20FECabId",GXType.Int64,10,0)
          };
          Object[] prmP00113;
          prmP00113 = new Object[] {
          new ParDef("EmpresaId",GXType.Int64,10,0) ,
          new ParDef("FEFechaAlta",GXType.DateTime,8,5) ,
          new ParDef("FECabId",GXType.Int64,10,0)
          };
          Object[] prmP00114;
          prmP00114 = new Object[] {
          new ParDef("EmpresaId",GXType.Int64,10,0) ,
          new ParDef("FEFechaAlta",GXType.DateTime,8,5) ,
          new ParDef("FECabId",GXType.Int64,10,0)
          };
          Object[] prmP00115;
          prmP00115 = new Object[] {
          new ParDef("EmpresaId",GXType.Int64,10,0) ,
          new ParDef("FEFechaAlta",GXType.DateTime,8,5) ,
          new ParDef("FECabId",GXType.Int64,10,0) ,
          new ParDef("DETNroLinDet",GXType.Int16,4,0)
          };
          Object[] prmP00116;
          prmP00116 = new Object[] {
          new ParDef("EmpresaId",GXType.Int64,10,0) ,
          new ParDef("FEFechaAlta",GXType.DateTime,8,5) ,
          new ParDef("FECabId",GXType.Int64,10,0)
          };
          Object[] prmP00117;
          prmP00117 = new Object[] {
          new ParDef("EmpresaId",GXType.Int64,10,0) ,
          new ParDef("FEFechaAlta",GXType.DateTime,8,5) ,
          new ParDef("FECabId",GXType.Int64,10,0)
          };
          // All six queries filter on EmpresaId, FEFechaAlta and FECabId. Cursor 0 reads the
          // header table and the others read FE_CFE_EMI1, FE_CFE_DET, FE_CFE_DET_COD, FE_CFE_SUB
          // and FE_CFE_REF. The SELECT column order fixes the 1-based positions read in
          // getResults, so adding or moving a column needs the matching change there and in the
          // buffer lists.
          def= new CursorDef[] {
              new CursorDef("P00112", "SELECT FECabId, FEFechaAlta, EmpresaId, FEIDDocTipoCFE, FEIDDocSerie, FEIDDocNro, FEIDDocFchEmis, FEIDDocTipoTraslado, FEEMIRUCEmisor, FEEMIRznSoc, FEEMINomComercial, FEEMIGiroEmis, FEEMICorreoEmisor, FEEMIEmiSucursal, FEEMICdgDGISucur, FEEMIDomFiscal, FEEMICiudad, FEEMIDepartamento, FERECTipoDocRecep, FERECCodPaisRecep, FERECDocRecep, FERECRznSocRecep, FERECDirRecep, FERECCiudadRecep, FERECDeptoRecep, "
              + " FERECCP, FETOTCantLinDet FROM FE_CFE WHERE (EmpresaId = :AV18EmpresaId and FEFechaAlta = :AV19FEFechaAlta) AND (FECabId = :AV20FECabId) ORDER BY EmpresaId, FEFechaAlta, FECabId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00112,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00113", "SELECT EmpresaId, FEFechaAlta, FECabId, FEEMITelefono FROM FE_CFE_EMI1 WHERE (EmpresaId = :EmpresaId and FEFechaAlta = :FEFechaAlta) AND (FECabId = :FECabId) ORDER BY EmpresaId, FEFechaAlta, FECabId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00113,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00114", "SELECT EmpresaId, FEFechaAlta, FECabId, DETNroLinDet, DETIndFact, DETNomItem, DETDscItem, DETCantidad, DETUniMed FROM FE_CFE_DET WHERE (EmpresaId = :EmpresaId and FEFechaAlta = :FEFechaAlta) AND (FECabId = :FECabId) ORDER BY EmpresaId, FEFechaAlta, FECabId, DETNroLinDet ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00114,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00115", "SELECT EmpresaId, FEFechaAlta, FECabId, DETNroLinDet, DETCod, DETTpoCod, DETCodItemId FROM FE_CFE_DET_COD WHERE (EmpresaId = :EmpresaId and FEFechaAlta = :FEFechaAlta) AND (FECabId = :FECabId) AND (DETNroLinDet = :DETNroLinDet) ORDER BY EmpresaId, FEFechaAlta, FECabId, DETNroLinDet ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00115,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00116", "SELECT EmpresaId, FEFechaAlta, FECabId, SUBNroSTI, SUBGlosaSTI, SUBOrdenSTI, SUBValSubtotSTI FROM FE_CFE_SUB WHERE (EmpresaId = :EmpresaId and FEFechaAlta = :FEFechaAlta) AND (FECabId = :FECabId) ORDER BY EmpresaId, FEFechaAlta, FECabId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00116,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00117", "SELECT EmpresaId, FEFechaAlta, FECabId, REFNroLinRef, REFIndGlobal, REFTpoDocRef, REFSerie, REFNroCFERef, REFRazonRef, REFFechaCFEref FROM FE_CFE_REF WHERE (EmpresaId = :EmpresaId and FEFechaAlta = :FEFechaAlta) AND (FECabId = :FECabId) ORDER BY EmpresaId, FEFechaAlta, FECabId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00117,100, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row of the given cursor into element 0 of the buffers bound in
    /// initialize. Column positions are 1-based as in the SELECT, while buf indexes are 0-based and
    /// also hold the NULL flags, so the two drift apart: in case 0, column 4 goes to buf[3] and its
    /// flag to buf[4].
    /// </summary>
    public override void getResults( int cursor ,
                                     IFieldGetter rslt ,
                                     Object[] buf )
    {
       switch ( cursor )
       {
             // Reads all 27 header columns. The three keys have no flag and each of the other 24
             // is followed by its wasNull flag, giving 51 entries, buf[0] to buf[50], for the 51
             // arrays listed first in initialize.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((string[]) buf[5])[0] = rslt.getString(5, 3);
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                ((int[]) buf[7])[0] = rslt.getInt(6);
                ((bool[]) buf[8])[0] = rslt.wasNull(6);
                ((DateTime[]) buf[9])[0] = rslt.getGXDate(7);
                ((bool[]) buf[10])[0] = rslt.wasNull(7);
                ((short[]) buf[11])[0] = rslt.getShort(8);
                ((bool[]) buf[12])[0] = rslt.wasNull(8);
                ((long[]) buf[13])[0] = rslt.getLong(9);
                ((bool[]) buf[14])[0] = rslt.wasNull(9);
                ((string[]) buf[15])[0] = rslt.getString(10, 100);
                ((bool[]) buf[16])[0] = rslt.wasNull(10);
                ((string[]) buf[17])[0] = rslt.getString(11, 150);
                ((bool[]) buf[18])[0] = rslt.wasNull(11);
                ((string[]) buf[19])[0] = rslt.getString(12, 250);
                ((bool[]) buf[20])[0] = rslt.wasNull(12);
                ((string[]) buf[21])[0] = rslt.getString(13, 80);
                ((bool[]) buf[22])[0] = rslt.wasNull(13);
                ((string[]) buf[23])[0] = rslt.getString(14, 70);
                ((bool[]) buf[24])[0] = rslt.wasNull(14);
                ((short[]) buf[25])[0] = rslt.getShort(15);
                ((bool[]) buf[26])[0] = rslt.wasNull(15);
                ((string[]) buf[27])[0] = rslt.getString(16, 150);
                ((bool[]) buf[28])[0] = rslt.wasNull(16);
                ((string[]) buf[29])[0] = rslt.getString(17, 100);
                ((bool[]) buf[30])[0] = rslt.wasNull(17);
                ((string[]) buf[31])[0] = rslt.getString(18, 50);
                ((bool[]) buf[32])[0] = rslt.wasNull(18);
                ((short[]) buf[33])[0] = rslt.getShort(19);
                ((bool[]) buf[34])[0] = rslt.wasNull(19);
                ((string[]) buf[35])[0] = rslt.getString(20, 3);
                ((bool[]) buf[36])[0] = rslt.wasNull(20);
                ((string[]) buf[37])[0] = rslt.getString(21, 15);
                ((bool[]) buf[38])[0] = rslt.wasNull(21);
                ((string[]) buf[39])[0] = rslt.getString(22, 150);
                ((bool[]) buf[40])[0] = rslt.wasNull(22);
                ((string[]) buf[41])[0] = rslt.getString(23, 150);
                ((bool[]) buf[42])[0] = rslt.wasNull(23);
                ((string[]) buf[43])[0] = rslt.getString(24, 100);
                ((bool[]) buf[44])[0] = rslt.wasNull(24);
                ((string[]) buf[45])[0] = rslt.getString(25, 100);
                ((bool[]) buf[46])[0] = rslt.wasNull(25);
                ((int[]) buf[47])[0] = rslt.getInt(26);
                ((bool[]) buf[48])[0] = rslt.wasNull(26);
                ((short[]) buf[49])[0] = rslt.getShort(27);
                ((bool[]) buf[50])[0] = rslt.wasNull(27);
                return;
             // Phone rows hold three keys plus the phone text, read without a NULL flag.
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 9);
                return;
             // The line number at position 4 has no flag, while each item field from position 5 on
             // adds one, for 14 entries in total.
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((string[]) buf[6])[0] = rslt.getString(6, 80);
                ((bool[]) buf[7])[0] = rslt.wasNull(6);
                ((string[]) buf[8])[0] = rslt.getString(7, 1000);
                ((bool[]) buf[9])[0] = rslt.wasNull(7);
                ((decimal[]) buf[10])[0] = rslt.getDecimal(8);
                ((bool[]) buf[11])[0] = rslt.wasNull(8);
                ((string[]) buf[12])[0] = rslt.getString(9, 4);
                ((bool[]) buf[13])[0] = rslt.wasNull(9);
                return;
             // Only DETCod carries a NULL flag; the code type and DETCodItemId are read without
             // one, matching the eight arrays listed for cursor 3.
             case 3 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((string[]) buf[4])[0] = rslt.getString(5, 35);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((string[]) buf[6])[0] = rslt.getString(6, 2);
                ((short[]) buf[7])[0] = rslt.getShort(7);
                return;
             // The subtotal number has no flag, while the gloss, order and value each add one,
             // giving ten entries.
             case 4 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((string[]) buf[4])[0] = rslt.getString(5, 35);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((short[]) buf[6])[0] = rslt.getShort(6);
                ((bool[]) buf[7])[0] = rslt.wasNull(6);
                ((decimal[]) buf[8])[0] = rslt.getDecimal(7);
                ((bool[]) buf[9])[0] = rslt.wasNull(7);
                return;
             // The reference line number has no flag and the other six columns each add one,
             // giving sixteen entries. The reference date is read with getGXDate like the header
             // dates.
             case 5 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((short[]) buf[6])[0] = rslt.getShort(6);
                ((bool[]) buf[7])[0] = rslt.wasNull(6);
                ((string[]) buf[8])[0] = rslt.getString(7, 10);
                ((bool[]) buf[9])[0] = rslt.wasNull(7);
                ((int[]) buf[10])[0] = rslt.getInt(8);
                ((bool[]) buf[11])[0] = rslt.wasNull(8);
                ((string[]) buf[12])[0] = rslt.getString(9, 1000);
                ((bool[]) buf[13])[0] = rslt.wasNull(9);
                ((DateTime[]) buf[14])[0] = rslt.getGXDate(10);
                ((bool[]) buf[15])[0] = rslt.wasNull(10);
                return;
       }
    }

 }

}

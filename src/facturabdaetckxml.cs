/*
 * Reads one stored electronic ticket header, chosen by company id, registration date and header
 * id, and turns it and all its child rows into one Sdtcfe_dgi_gub_uyCFEDefType object under its
 * Etck section. The execute, executeUdp and executeSubmit methods each set the three keys and a
 * fresh result. Each then calls initialize to allocate row buffers and the cursor provider, and
 * then runs executePrivate. executePrivate fills identification, issuer, receiver and totals from
 * the header row, then drains eleven child cursors in a fixed order. facturabdaetckxml__default
 * holds the twelve queries and copies each fetched row into the buffers.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
	/// <summary>
	/// Holds all the state of one run: the three input keys, one field per fetched column, the
	/// one-element buffer arrays that the cursor helper writes into, and the output objects being
	/// assembled. executePrivate reads and overwrites these fields as it goes, so one instance
	/// serves one run at a time. executeSubmit makes a separate instance for its background run for
	/// the same reason.
	/// </summary>
	public class facturabdaetckxml : GXProcedure
	{
		/// <summary>
		/// Stand-alone constructor used when the procedure runs on its own. It builds a new
		/// GxContext and loads its data stores. It keeps the store named "Default" and sets IsMain
		/// to true, so cleanup closes this context's connections at the end of the run.
		/// executeSubmit relies on this constructor, so its queued run does not share the caller's
		/// context.
		/// </summary>
		public facturabdaetckxml( )
		{
			// The context is created before LoadDataStores and GetDataStore use it, so the order
			// of these three lines must stay as it is.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");

			// IsMain decides in cleanup whether CloseConnections runs; true here because this
			// instance owns the context it just created.
			IsMain = true;
			// Sets the theme name on the new context; the other constructor does not, and leaves
			// the caller's context as it is.
			context.SetDefaultTheme("GeneXusXEv2");
		}

		/// <summary>
		/// Constructor for calls from another program that already has a context. It reuses that
		/// context and its "Default" data store and sets IsMain to false. As a result, cleanup
		/// leaves the shared connections open for the owner of the context to close.
		/// </summary>
		public facturabdaetckxml( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. The three keys and an empty result must be set before
		/// initialize. initialize must run before executePrivate, because it creates pr_default and
		/// the buffers the cursors write into. If no header row matches, the caller gets the empty
		/// result object, not null. Only the sections found in the database are filled.
		/// </summary>
		public void execute( long aP0_EmpresaId ,
			DateTime aP1_FEFechaAlta ,
			long aP2_FECabId ,
			out Sdtcfe_dgi_gub_uyCFEDefType aP3_cfe_dgi_gub_uyCFEDefType )
		{
			// The three inputs are bound, in the order header id, company id, date, as the
			// parameters of the header query in executePrivate.
			this.AV27EmpresaId = aP0_EmpresaId;
			this.AV28FEFechaAlta = aP1_FEFechaAlta;
			this.AV9FECabId = aP2_FECabId;
			// A new result on every call keeps entries from an earlier run on the same instance
			// out of this one. initialize creates many objects but not this one, so the empty
			// result survives into executePrivate.
			this.AV11cfe_dgi_gub_uyCFEDefType = new Sdtcfe_dgi_gub_uyCFEDefType(context) ;
			initialize();
			executePrivate();
			aP3_cfe_dgi_gub_uyCFEDefType=this.AV11cfe_dgi_gub_uyCFEDefType;
		}

		/// <summary>
		/// Same steps and same order as execute, but the built object is also returned as the value
		/// of the call, for callers that use the procedure as a function.
		/// </summary>
		public Sdtcfe_dgi_gub_uyCFEDefType executeUdp( long aP0_EmpresaId ,
			DateTime aP1_FEFechaAlta ,
			long aP2_FECabId )
		{
			this.AV27EmpresaId = aP0_EmpresaId;
			this.AV28FEFechaAlta = aP1_FEFechaAlta;
			this.AV9FECabId = aP2_FECabId;
			// As in execute, the result is created before initialize, which leaves this field
			// untouched.
			this.AV11cfe_dgi_gub_uyCFEDefType = new Sdtcfe_dgi_gub_uyCFEDefType(context) ;
			initialize();
			executePrivate();
			aP3_cfe_dgi_gub_uyCFEDefType=this.AV11cfe_dgi_gub_uyCFEDefType;
			return AV11cfe_dgi_gub_uyCFEDefType ;
		}

		/// <summary>
		/// Starts the build on a thread-pool thread and returns without waiting for it. A second
		/// instance is made with the stand-alone constructor, so it owns its own context. It gets
		/// copies of the three keys and an empty result. It is initialized here on the calling
		/// thread, and only its executePrivate runs later on the pool thread.
		/// </summary>
		public void executeSubmit( long aP0_EmpresaId ,
			DateTime aP1_FEFechaAlta ,
			long aP2_FECabId ,
			out Sdtcfe_dgi_gub_uyCFEDefType aP3_cfe_dgi_gub_uyCFEDefType )
		{
			facturabdaetckxml objfacturabdaetckxml;
			// The default constructor builds a new context, loads the data stores and sets IsMain,
			// so the queued run's cleanup closes that context's connections and not the caller's.
			objfacturabdaetckxml = new facturabdaetckxml();
			objfacturabdaetckxml.AV27EmpresaId = aP0_EmpresaId;
			objfacturabdaetckxml.AV28FEFechaAlta = aP1_FEFechaAlta;
			objfacturabdaetckxml.AV9FECabId = aP2_FECabId;
			objfacturabdaetckxml.AV11cfe_dgi_gub_uyCFEDefType = new Sdtcfe_dgi_gub_uyCFEDefType(context) ;
			// Passes the caller's context to SetSubmitInitialConfig on the new instance's context;
			// this happens before initialize, which builds pr_default on that context.
			objfacturabdaetckxml.context.SetSubmitInitialConfig(context);
			// The buffers and pr_default of the new instance are created here, before the work
			// item is queued.
			objfacturabdaetckxml.initialize();
			// The new instance, not this one, is the state object, so executePrivateCatch runs
			// executePrivate on it and all of its fields.
			ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objfacturabdaetckxml);
			aP3_cfe_dgi_gub_uyCFEDefType=this.AV11cfe_dgi_gub_uyCFEDefType;
		}

		/// <summary>
		/// Thread-pool callback used only by executeSubmit: casts the state object back to
		/// facturabdaetckxml and runs that instance's executePrivate, which ends with its own
		/// cleanup.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				 ((facturabdaetckxml)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// A failure in the background run is written to the event log under the "Design"
				// category; the bare throw that follows rethrows the same exception with its stack
				// trace kept.
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// Builds the result from the database in one pass. The header cursor is opened with the
		/// three input keys. If it returns no row, the loop body never runs and AV11 stays empty.
		/// Otherwise the first row is copied into the A fields and each output section is filled
		/// from them. Each child cursor is then opened, drained and closed in turn, keyed by the
		/// EmpresaId, FEFechaAlta and FECabId read from that header row. The break at the end keeps
		/// the loop to one header row, and cleanup runs on every path that does not throw.
		/// </summary>
		void executePrivate( )
		{
			/* Using cursor P000Z2 */
			pr_default.execute(0, new Object[] {AV9FECabId, AV27EmpresaId, AV28FEFechaAlta});
			// A status of 101 from getStatus ends every cursor loop in this method; any other
			// status means a fetched row is waiting in that cursor's buffers.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each value sits in element 0 of a one-element array that getResults filled for
				// the current row. Copying them into plain fields gives the steps below one place
				// to read the header from. The child loops never overwrite these fields.
				A3FECabId = P000Z2_A3FECabId[0];
				A2FEFechaAlta = P000Z2_A2FEFechaAlta[0];
				A1EmpresaId = P000Z2_A1EmpresaId[0];
				A4FEIDDocTipoCFE = P000Z2_A4FEIDDocTipoCFE[0];
				n4FEIDDocTipoCFE = P000Z2_n4FEIDDocTipoCFE[0];
				A5FEIDDocSerie = P000Z2_A5FEIDDocSerie[0];
				n5FEIDDocSerie = P000Z2_n5FEIDDocSerie[0];
				A6FEIDDocNro = P000Z2_A6FEIDDocNro[0];
				n6FEIDDocNro = P000Z2_n6FEIDDocNro[0];
				A7FEIDDocFchEmis = P000Z2_A7FEIDDocFchEmis[0];
				n7FEIDDocFchEmis = P000Z2_n7FEIDDocFchEmis[0];
				A9FEIDDocPeriodoDesde = P000Z2_A9FEIDDocPeriodoDesde[0];
				n9FEIDDocPeriodoDesde = P000Z2_n9FEIDDocPeriodoDesde[0];
				A10FEIDDocPeriodoHasta = P000Z2_A10FEIDDocPeriodoHasta[0];
				n10FEIDDocPeriodoHasta = P000Z2_n10FEIDDocPeriodoHasta[0];
				A11FEIDDocMntBruto = P000Z2_A11FEIDDocMntBruto[0];
				n11FEIDDocMntBruto = P000Z2_n11FEIDDocMntBruto[0];
				A12FEIDDocFmaPago = P000Z2_A12FEIDDocFmaPago[0];
				n12FEIDDocFmaPago = P000Z2_n12FEIDDocFmaPago[0];
				A13FEIDDocFchVenc = P000Z2_A13FEIDDocFchVenc[0];
				n13FEIDDocFchVenc = P000Z2_n13FEIDDocFchVenc[0];
				A14FEEMIRUCEmisor = P000Z2_A14FEEMIRUCEmisor[0];
				n14FEEMIRUCEmisor = P000Z2_n14FEEMIRUCEmisor[0];
				A15FEEMIRznSoc = P000Z2_A15FEEMIRznSoc[0];
				n15FEEMIRznSoc = P000Z2_n15FEEMIRznSoc[0];
				A16FEEMINomComercial = P000Z2_A16FEEMINomComercial[0];
				n16FEEMINomComercial = P000Z2_n16FEEMINomComercial[0];
				A17FEEMIGiroEmis = P000Z2_A17FEEMIGiroEmis[0];
				n17FEEMIGiroEmis = P000Z2_n17FEEMIGiroEmis[0];
				A19FEEMICorreoEmisor = P000Z2_A19FEEMICorreoEmisor[0];
				n19FEEMICorreoEmisor = P000Z2_n19FEEMICorreoEmisor[0];
				A20FEEMIEmiSucursal = P000Z2_A20FEEMIEmiSucursal[0];
				n20FEEMIEmiSucursal = P000Z2_n20FEEMIEmiSucursal[0];
				A21FEEMICdgDGISucur = P000Z2_A21FEEMICdgDGISucur[0];
				n21FEEMICdgDGISucur = P000Z2_n21FEEMICdgDGISucur[0];
				A22FEEMIDomFiscal = P000Z2_A22FEEMIDomFiscal[0];
				n22FEEMIDomFiscal = P000Z2_n22FEEMIDomFiscal[0];
				A23FEEMICiudad = P000Z2_A23FEEMICiudad[0];
				n23FEEMICiudad = P000Z2_n23FEEMICiudad[0];
				A24FEEMIDepartamento = P000Z2_A24FEEMIDepartamento[0];
				n24FEEMIDepartamento = P000Z2_n24FEEMIDepartamento[0];
				A25FERECTipoDocRecep = P000Z2_A25FERECTipoDocRecep[0];
				n25FERECTipoDocRecep = P000Z2_n25FERECTipoDocRecep[0];
				A26FERECCodPaisRecep = P000Z2_A26FERECCodPaisRecep[0];
				n26FERECCodPaisRecep = P000Z2_n26FERECCodPaisRecep[0];
				A27FERECDocRecep = P000Z2_A27FERECDocRecep[0];
				n27FERECDocRecep = P000Z2_n27FERECDocRecep[0];
				A28FERECRznSocRecep = P000Z2_A28FERECRznSocRecep[0];
				n28FERECRznSocRecep = P000Z2_n28FERECRznSocRecep[0];
				A29FERECDirRecep = P000Z2_A29FERECDirRecep[0];
				n29FERECDirRecep = P000Z2_n29FERECDirRecep[0];
				A30FERECCiudadRecep = P000Z2_A30FERECCiudadRecep[0];
				n30FERECCiudadRecep = P000Z2_n30FERECCiudadRecep[0];
				A31FERECDeptoRecep = P000Z2_A31FERECDeptoRecep[0];
				n31FERECDeptoRecep = P000Z2_n31FERECDeptoRecep[0];
				A32FERECCP = P000Z2_A32FERECCP[0];
				n32FERECCP = P000Z2_n32FERECCP[0];
				A33FERECInfoAdicional = P000Z2_A33FERECInfoAdicional[0];
				n33FERECInfoAdicional = P000Z2_n33FERECInfoAdicional[0];
				A34FETOTTpoMoneda = P000Z2_A34FETOTTpoMoneda[0];
				n34FETOTTpoMoneda = P000Z2_n34FETOTTpoMoneda[0];
				A35FETOTTpoCambio = P000Z2_A35FETOTTpoCambio[0];
				n35FETOTTpoCambio = P000Z2_n35FETOTTpoCambio[0];
				A36FETOTMntNoGrv = P000Z2_A36FETOTMntNoGrv[0];
				n36FETOTMntNoGrv = P000Z2_n36FETOTMntNoGrv[0];
				A37FETOTMntExpoyAsim = P000Z2_A37FETOTMntExpoyAsim[0];
				n37FETOTMntExpoyAsim = P000Z2_n37FETOTMntExpoyAsim[0];
				A38FETOTMntImpuestoPerc = P000Z2_A38FETOTMntImpuestoPerc[0];
				n38FETOTMntImpuestoPerc = P000Z2_n38FETOTMntImpuestoPerc[0];
				A39FETOTMntIVaenSusp = P000Z2_A39FETOTMntIVaenSusp[0];
				n39FETOTMntIVaenSusp = P000Z2_n39FETOTMntIVaenSusp[0];
				A40FETOTMntNetoIvaTasaMin = P000Z2_A40FETOTMntNetoIvaTasaMin[0];
				n40FETOTMntNetoIvaTasaMin = P000Z2_n40FETOTMntNetoIvaTasaMin[0];
				A41FETOTMntNetoIVATasaBasica = P000Z2_A41FETOTMntNetoIVATasaBasica[0];
				n41FETOTMntNetoIVATasaBasica = P000Z2_n41FETOTMntNetoIVATasaBasica[0];
				A42FETOTMntNetoIVAOtra = P000Z2_A42FETOTMntNetoIVAOtra[0];
				n42FETOTMntNetoIVAOtra = P000Z2_n42FETOTMntNetoIVAOtra[0];
				A43FETOTIVATasaMin = P000Z2_A43FETOTIVATasaMin[0];
				n43FETOTIVATasaMin = P000Z2_n43FETOTIVATasaMin[0];
				A44FETOTIVATasaBasica = P000Z2_A44FETOTIVATasaBasica[0];
				n44FETOTIVATasaBasica = P000Z2_n44FETOTIVATasaBasica[0];
				A45FETOTMntIVATasaMin = P000Z2_A45FETOTMntIVATasaMin[0];
				n45FETOTMntIVATasaMin = P000Z2_n45FETOTMntIVATasaMin[0];
				A46FETOTMntIVATasaBasica = P000Z2_A46FETOTMntIVATasaBasica[0];
				n46FETOTMntIVATasaBasica = P000Z2_n46FETOTMntIVATasaBasica[0];
				A47FETOTMntIVAOtra = P000Z2_A47FETOTMntIVAOtra[0];
				n47FETOTMntIVAOtra = P000Z2_n47FETOTMntIVAOtra[0];
				A48FETOTMntTotal = P000Z2_A48FETOTMntTotal[0];
				n48FETOTMntTotal = P000Z2_n48FETOTMntTotal[0];
				A49FETOTMntTotRetenido = P000Z2_A49FETOTMntTotRetenido[0];
				n49FETOTMntTotRetenido = P000Z2_n49FETOTMntTotRetenido[0];
				A50FETOTCantLinDet = P000Z2_A50FETOTCantLinDet[0];
				n50FETOTCantLinDet = P000Z2_n50FETOTCantLinDet[0];
				A54FETOTMontoNF = P000Z2_A54FETOTMontoNF[0];
				n54FETOTMontoNF = P000Z2_n54FETOTMontoNF[0];
				A55FETOTMntPagar = P000Z2_A55FETOTMntPagar[0];
				n55FETOTMntPagar = P000Z2_n55FETOTMntPagar[0];
				// A new identification object for the header row. In this method emptiness is
				// judged by value and not by the null flags: a number of 0, a date equal to
				// DateTime.MinValue, or a string that is blank after RTrim is left unset on the
				// output object.
				AV10cfe_dgi_gub_uyIdDoc_Tck = new Sdtcfe_dgi_gub_uyIdDoc_Tck(context);
				// A FEIDDocTipoCFE of 0 leaves Tipocfe unset; any other short value, positive or
				// negative, is copied.
				if ( ! (0==A4FEIDDocTipoCFE) )
				{
					AV10cfe_dgi_gub_uyIdDoc_Tck.gxTpr_Tipocfe = A4FEIDDocTipoCFE;
				}
				// The identification object is attached to Etck.Encabezado before Serie, Nro and
				// the dates are set on it in the lines below.
				AV11cfe_dgi_gub_uyCFEDefType.gxTpr_Etck.gxTpr_Encabezado.gxTpr_Iddoc = AV10cfe_dgi_gub_uyIdDoc_Tck;
				// StrCmp against "" after RTrim is greater than zero only when the text has a
				// non-blank character. For example, "A  " trims to "A" and is copied, while "   "
				// trims to "" and is skipped.
				if ( StringUtil.StrCmp(StringUtil.RTrim( A5FEIDDocSerie), "") > 0 )
				{
					AV10cfe_dgi_gub_uyIdDoc_Tck.gxTpr_Serie = A5FEIDDocSerie;
				}
				// FEIDDocNro is an int; 0 leaves Nro unset, so a ticket numbered 0 would have no
				// number in the output.
				if ( ! (0==A6FEIDDocNro) )
				{
					AV10cfe_dgi_gub_uyIdDoc_Tck.gxTpr_Nro = A6FEIDDocNro;
				}
				// The issue date is the only identification date converted through
				// prcfechaastring. Its time part is first cleared with DateTimeUtil.ResetTime, and
				// the text comes back through the out parameter GXt_char1.
				if ( ! ( (DateTime.MinValue==A7FEIDDocFchEmis) ) )
				{
					new prcfechaastring(context ).execute( DateTimeUtil.ResetTime(A7FEIDDocFchEmis), out  GXt_char1) ;
					AV10cfe_dgi_gub_uyIdDoc_Tck.gxTpr_Fchemis = GXt_char1;
				}
				if ( ! ( (DateTime.MinValue==A9FEIDDocPeriodoDesde) ) )
				{
					// The period start, period end and due date are converted with localUtil.DToC
					// using format code 2 and "/" as separator, not through prcfechaastring. A
					// change to one of the two conversions does not carry over to the other.
					AV10cfe_dgi_gub_uyIdDoc_Tck.gxTpr_Periododesde = context.localUtil.DToC( A9FEIDDocPeriodoDesde, 2, "/");
				}
				if ( ! ( (DateTime.MinValue==A10FEIDDocPeriodoHasta) ) )
				{
					AV10cfe_dgi_gub_uyIdDoc_Tck.gxTpr_Periodohasta = context.localUtil.DToC( A10FEIDDocPeriodoHasta, 2, "/");
				}
				// MntBruto and FmaPago are shorts; 0 in either leaves the matching output field
				// unset.
				if ( ! (0==A11FEIDDocMntBruto) )
				{
					AV10cfe_dgi_gub_uyIdDoc_Tck.gxTpr_Mntbruto = A11FEIDDocMntBruto;
				}
				if ( ! (0==A12FEIDDocFmaPago) )
				{
					AV10cfe_dgi_gub_uyIdDoc_Tck.gxTpr_Fmapago = A12FEIDDocFmaPago;
				}
				if ( ! ( (DateTime.MinValue==A13FEIDDocFchVenc) ) )
				{
					AV10cfe_dgi_gub_uyIdDoc_Tck.gxTpr_Fchvenc = context.localUtil.DToC( A13FEIDDocFchVenc, 2, "/");
				}
				// A new issuer object is created and attached to Encabezado before its fields are
				// set; the phone cursor below adds to this same object.
				AV12cfe_dgi_gub_uyEmisor = new Sdtcfe_dgi_gub_uyEmisor(context);
				AV11cfe_dgi_gub_uyCFEDefType.gxTpr_Etck.gxTpr_Encabezado.gxTpr_Emisor = AV12cfe_dgi_gub_uyEmisor;
				// A RUC of 0 is treated as missing and left unset; RUC is a long, so the full
				// range of that type is copied.
				if ( ! (0==A14FEEMIRUCEmisor) )
				{
					AV12cfe_dgi_gub_uyEmisor.gxTpr_Rucemisor = A14FEEMIRUCEmisor;
				}
				if ( StringUtil.StrCmp(StringUtil.RTrim( A15FEEMIRznSoc), "") > 0 )
				{
					AV12cfe_dgi_gub_uyEmisor.gxTpr_Rznsoc = A15FEEMIRznSoc;
				}
				if ( StringUtil.StrCmp(StringUtil.RTrim( A16FEEMINomComercial), "") > 0 )
				{
					AV12cfe_dgi_gub_uyEmisor.gxTpr_Nomcomercial = A16FEEMINomComercial;
				}
				if ( StringUtil.StrCmp(StringUtil.RTrim( A17FEEMIGiroEmis), "") > 0 )
				{
					AV12cfe_dgi_gub_uyEmisor.gxTpr_Giroemis = A17FEEMIGiroEmis;
				}
				/* Using cursor P000Z3 */
				pr_default.execute(1, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
				// Every phone row adds its string to Telefonos, blank ones included. P000Z3 orders
				// only by the three key columns, which are equal on every row, so the query does
				// not fix the order of the phones.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A18FEEMITelefono = P000Z3_A18FEEMITelefono[0];
					AV12cfe_dgi_gub_uyEmisor.gxTpr_Telefonos.Add(A18FEEMITelefono, 0);
					pr_default.readNext(1);
				}
				// Each child cursor is closed before the next one is opened, and every child
				// cursor in this method follows the same open, drain and close pattern.
				pr_default.close(1);
				// The rest of the issuer fields are set after the phones; blank strings and a zero
				// DGI branch code are left unset.
				if ( StringUtil.StrCmp(StringUtil.RTrim( A19FEEMICorreoEmisor), "") > 0 )
				{
					AV12cfe_dgi_gub_uyEmisor.gxTpr_Correoemisor = A19FEEMICorreoEmisor;
				}
				if ( StringUtil.StrCmp(StringUtil.RTrim( A20FEEMIEmiSucursal), "") > 0 )
				{
					AV12cfe_dgi_gub_uyEmisor.gxTpr_Emisucursal = A20FEEMIEmiSucursal;
				}
				// FEEMICdgDGISucur is a short; 0 leaves Cdgdgisucur unset.
				if ( ! (0==A21FEEMICdgDGISucur) )
				{
					AV12cfe_dgi_gub_uyEmisor.gxTpr_Cdgdgisucur = A21FEEMICdgDGISucur;
				}
				if ( StringUtil.StrCmp(StringUtil.RTrim( A22FEEMIDomFiscal), "") > 0 )
				{
					AV12cfe_dgi_gub_uyEmisor.gxTpr_Domfiscal = A22FEEMIDomFiscal;
				}
				if ( StringUtil.StrCmp(StringUtil.RTrim( A23FEEMICiudad), "") > 0 )
				{
					AV12cfe_dgi_gub_uyEmisor.gxTpr_Ciudad = A23FEEMICiudad;
				}
				if ( StringUtil.StrCmp(StringUtil.RTrim( A24FEEMIDepartamento), "") > 0 )
				{
					AV12cfe_dgi_gub_uyEmisor.gxTpr_Departamento = A24FEEMIDepartamento;
				}
				// The receiver object is created and attached to Encabezado only when
				// FERECTipoDocRecep is non-zero; the same branch writes Tipodocrecep.
				if ( ! (0==A25FERECTipoDocRecep) )
				{
					AV16cfe_dgi_gub_uyReceptor_Tck = new Sdtcfe_dgi_gub_uyReceptor_Tck(context);
					AV11cfe_dgi_gub_uyCFEDefType.gxTpr_Etck.gxTpr_Encabezado.gxTpr_Receptor = AV16cfe_dgi_gub_uyReceptor_Tck;
					AV16cfe_dgi_gub_uyReceptor_Tck.gxTpr_Tipodocrecep = A25FERECTipoDocRecep;
				}
				if ( StringUtil.StrCmp(StringUtil.RTrim( A26FERECCodPaisRecep), "") > 0 )
				{
					AV16cfe_dgi_gub_uyReceptor_Tck.gxTpr_Codpaisrecep = A26FERECCodPaisRecep;
				}
				if ( StringUtil.StrCmp(StringUtil.RTrim( A27FERECDocRecep), "") > 0 )
				{
					AV16cfe_dgi_gub_uyReceptor_Tck.gxTpr_Docrecep = A27FERECDocRecep;
				}
				if ( StringUtil.StrCmp(StringUtil.RTrim( A28FERECRznSocRecep), "") > 0 )
				{
					AV16cfe_dgi_gub_uyReceptor_Tck.gxTpr_Rznsocrecep = A28FERECRznSocRecep;
				}
				if ( StringUtil.StrCmp(StringUtil.RTrim( A29FERECDirRecep), "") > 0 )
				{
					AV16cfe_dgi_gub_uyReceptor_Tck.gxTpr_Dirrecep = A29FERECDirRecep;
				}
				if ( StringUtil.StrCmp(StringUtil.RTrim( A30FERECCiudadRecep), "") > 0 )
				{
					AV16cfe_dgi_gub_uyReceptor_Tck.gxTpr_Ciudadrecep = A30FERECCiudadRecep;
				}
				if ( StringUtil.StrCmp(StringUtil.RTrim( A31FERECDeptoRecep), "") > 0 )
				{
					AV16cfe_dgi_gub_uyReceptor_Tck.gxTpr_Deptorecep = A31FERECDeptoRecep;
				}
				// The postal code is an int, and as with the other numbers, 0 leaves Cp unset.
				if ( ! (0==A32FERECCP) )
				{
					AV16cfe_dgi_gub_uyReceptor_Tck.gxTpr_Cp = A32FERECCP;
				}
				if ( StringUtil.StrCmp(StringUtil.RTrim( A33FERECInfoAdicional), "") > 0 )
				{
					AV16cfe_dgi_gub_uyReceptor_Tck.gxTpr_Infoadicional = A33FERECInfoAdicional;
				}
				// The totals object is created and attached to Encabezado only when the currency
				// code FETOTTpoMoneda is non-blank; the currency is written in the same branch.
				if ( StringUtil.StrCmp(StringUtil.RTrim( A34FETOTTpoMoneda), "") > 0 )
				{
					AV13cfe_dgi_gub_uyTotales = new Sdtcfe_dgi_gub_uyTotales(context);
					AV11cfe_dgi_gub_uyCFEDefType.gxTpr_Etck.gxTpr_Encabezado.gxTpr_Totales = AV13cfe_dgi_gub_uyTotales;
					AV13cfe_dgi_gub_uyTotales.gxTpr_Tpomoneda = A34FETOTTpoMoneda;
				}
				// Decimal equality in C# ignores scale. A stored 0.00 therefore equals
				// Convert.ToDecimal(0) and is skipped the same way as 0, while 0.01 or -0.01 is
				// copied. The same rule applies to every decimal check below.
				if ( ! (Convert.ToDecimal(0)==A35FETOTTpoCambio) )
				{
					AV13cfe_dgi_gub_uyTotales.gxTpr_Tpocambio = A35FETOTTpoCambio;
				}
				if ( ! (Convert.ToDecimal(0)==A36FETOTMntNoGrv) )
				{
					AV13cfe_dgi_gub_uyTotales.gxTpr_Mntnogrv = A36FETOTMntNoGrv;
				}
				if ( ! (Convert.ToDecimal(0)==A37FETOTMntExpoyAsim) )
				{
					AV13cfe_dgi_gub_uyTotales.gxTpr_Mntexpoyasim = A37FETOTMntExpoyAsim;
				}
				if ( ! (Convert.ToDecimal(0)==A38FETOTMntImpuestoPerc) )
				{
					AV13cfe_dgi_gub_uyTotales.gxTpr_Mntimpuestoperc = A38FETOTMntImpuestoPerc;
				}
				if ( ! (Convert.ToDecimal(0)==A39FETOTMntIVaenSusp) )
				{
					AV13cfe_dgi_gub_uyTotales.gxTpr_Mntivaensusp = A39FETOTMntIVaenSusp;
				}
				if ( ! (Convert.ToDecimal(0)==A40FETOTMntNetoIvaTasaMin) )
				{
					AV13cfe_dgi_gub_uyTotales.gxTpr_Mntnetoivatasamin = A40FETOTMntNetoIvaTasaMin;
				}
				if ( ! (Convert.ToDecimal(0)==A41FETOTMntNetoIVATasaBasica) )
				{
					AV13cfe_dgi_gub_uyTotales.gxTpr_Mntnetoivatasabasica = A41FETOTMntNetoIVATasaBasica;
				}
				if ( ! (Convert.ToDecimal(0)==A42FETOTMntNetoIVAOtra) )
				{
					AV13cfe_dgi_gub_uyTotales.gxTpr_Mntnetoivaotra = A42FETOTMntNetoIVAOtra;
				}
				if ( ! (Convert.ToDecimal(0)==A43FETOTIVATasaMin) )
				{
					AV13cfe_dgi_gub_uyTotales.gxTpr_Ivatasamin = A43FETOTIVATasaMin;
				}
				if ( ! (Convert.ToDecimal(0)==A44FETOTIVATasaBasica) )
				{
					AV13cfe_dgi_gub_uyTotales.gxTpr_Ivatasabasica = A44FETOTIVATasaBasica;
				}
				if ( ! (Convert.ToDecimal(0)==A45FETOTMntIVATasaMin) )
				{
					AV13cfe_dgi_gub_uyTotales.gxTpr_Mntivatasamin = A45FETOTMntIVATasaMin;
				}
				if ( ! (Convert.ToDecimal(0)==A46FETOTMntIVATasaBasica) )
				{
					AV13cfe_dgi_gub_uyTotales.gxTpr_Mntivatasabasica = A46FETOTMntIVATasaBasica;
				}
				if ( ! (Convert.ToDecimal(0)==A47FETOTMntIVAOtra) )
				{
					AV13cfe_dgi_gub_uyTotales.gxTpr_Mntivaotra = A47FETOTMntIVAOtra;
				}
				// The grand total follows the same rule: a total of exactly zero leaves Mnttotal
				// unset.
				if ( ! (Convert.ToDecimal(0)==A48FETOTMntTotal) )
				{
					AV13cfe_dgi_gub_uyTotales.gxTpr_Mnttotal = A48FETOTMntTotal;
				}
				if ( ! (Convert.ToDecimal(0)==A49FETOTMntTotRetenido) )
				{
					AV13cfe_dgi_gub_uyTotales.gxTpr_Mnttotretenido = A49FETOTMntTotRetenido;
				}
				// The detail line count is a short, and 0 leaves Cantlindet unset; it is taken
				// from the header row and not counted from the detail cursor below.
				if ( ! (0==A50FETOTCantLinDet) )
				{
					AV13cfe_dgi_gub_uyTotales.gxTpr_Cantlindet = A50FETOTCantLinDet;
				}
				/* Using cursor P000Z4 */
				pr_default.execute(2, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
				// Each row becomes a new Sdtcfe_dgi_gub_uyTotales_RetencPercep in Retencperceps. A
				// blank code or zero value leaves that field unset, but the entry is still added.
				// P000Z4 sorts only by the key columns and not by TOTRetencPercepsId, so the query
				// does not fix the order of the entries.
				while ( (pr_default.getStatus(2) != 101) )
				{
					A52TOTCodRet = P000Z4_A52TOTCodRet[0];
					A53TOTValRetPerc = P000Z4_A53TOTValRetPerc[0];
					A164TOTRetencPercepsId = P000Z4_A164TOTRetencPercepsId[0];
					// A new object per row, so each entry added to the list is a distinct object.
					AV17cfe_dgi_gub_uyTotalesRETPERC = new Sdtcfe_dgi_gub_uyTotales_RetencPercep(context);
					if ( StringUtil.StrCmp(StringUtil.RTrim( A52TOTCodRet), "") > 0 )
					{
						AV17cfe_dgi_gub_uyTotalesRETPERC.gxTpr_Codret = A52TOTCodRet;
					}
					if ( ! (Convert.ToDecimal(0)==A53TOTValRetPerc) )
					{
						AV17cfe_dgi_gub_uyTotalesRETPERC.gxTpr_Valretperc = A53TOTValRetPerc;
					}
					AV13cfe_dgi_gub_uyTotales.gxTpr_Retencperceps.Add(AV17cfe_dgi_gub_uyTotalesRETPERC, 0);
					pr_default.readNext(2);
				}
				pr_default.close(2);
				// MontoNF and MntPagar are set only after the retention cursor has been closed;
				// each is skipped when zero.
				if ( ! (Convert.ToDecimal(0)==A54FETOTMontoNF) )
				{
					AV13cfe_dgi_gub_uyTotales.gxTpr_Montonf = A54FETOTMontoNF;
				}
				if ( ! (Convert.ToDecimal(0)==A55FETOTMntPagar) )
				{
					AV13cfe_dgi_gub_uyTotales.gxTpr_Mntpagar = A55FETOTMntPagar;
				}
				/* Using cursor P000Z5 */
				pr_default.execute(3, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
				while ( (pr_default.getStatus(3) != 101) )
				{
					// The line number is copied first, because the nested cursors below filter on
					// A56DETNroLinDet.
					A56DETNroLinDet = P000Z5_A56DETNroLinDet[0];
					A59DETIndFact = P000Z5_A59DETIndFact[0];
					n59DETIndFact = P000Z5_n59DETIndFact[0];
					A60DETIndAgenteResp = P000Z5_A60DETIndAgenteResp[0];
					n60DETIndAgenteResp = P000Z5_n60DETIndAgenteResp[0];
					A61DETNomItem = P000Z5_A61DETNomItem[0];
					n61DETNomItem = P000Z5_n61DETNomItem[0];
					A62DETDscItem = P000Z5_A62DETDscItem[0];
					n62DETDscItem = P000Z5_n62DETDscItem[0];
					A63DETCantidad = P000Z5_A63DETCantidad[0];
					n63DETCantidad = P000Z5_n63DETCantidad[0];
					A64DETUniMed = P000Z5_A64DETUniMed[0];
					n64DETUniMed = P000Z5_n64DETUniMed[0];
					A65DETPrecioUnitario = P000Z5_A65DETPrecioUnitario[0];
					n65DETPrecioUnitario = P000Z5_n65DETPrecioUnitario[0];
					A66DETDescuentoPct = P000Z5_A66DETDescuentoPct[0];
					n66DETDescuentoPct = P000Z5_n66DETDescuentoPct[0];
					A67DETDescuentoMonto = P000Z5_A67DETDescuentoMonto[0];
					n67DETDescuentoMonto = P000Z5_n67DETDescuentoMonto[0];
					A70DETRecargoPct = P000Z5_A70DETRecargoPct[0];
					n70DETRecargoPct = P000Z5_n70DETRecargoPct[0];
					A71DETRecargoMnt = P000Z5_A71DETRecargoMnt[0];
					n71DETRecargoMnt = P000Z5_n71DETRecargoMnt[0];
					A78DETMontoItem = P000Z5_A78DETMontoItem[0];
					n78DETMontoItem = P000Z5_n78DETMontoItem[0];
					// A new item object per detail line. It is added to Detalle.Items only at the
					// end of this loop body, after all its nested rows and fields have been set.
					AV18cfe_dgi_gub_uyItem_Det_Fact = new Sdtcfe_dgi_gub_uyItem_Det_Fact(context);
					// A line number of 0 leaves Nrolindet unset, but the nested cursors below
					// still query with that 0.
					if ( ! (0==A56DETNroLinDet) )
					{
						AV18cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Nrolindet = A56DETNroLinDet;
					}
					/* Using cursor P000Z6 */
					pr_default.execute(4, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId, A56DETNroLinDet});
					while ( (pr_default.getStatus(4) != 101) )
					{
						A58DETCod = P000Z6_A58DETCod[0];
						n58DETCod = P000Z6_n58DETCod[0];
						A57DETTpoCod = P000Z6_A57DETTpoCod[0];
						A165DETCodItemId = P000Z6_A165DETCodItemId[0];
						// Each code row yields a new CodItem entry. A blank Cod or TpoCod leaves
						// that field unset, but the entry is still added to Coditems.
						AV19cfe_dgi_gub_uyItem_Det_FactCodItem = new Sdtcfe_dgi_gub_uyItem_Det_Fact_CodItem(context);
						if ( StringUtil.StrCmp(StringUtil.RTrim( A58DETCod), "") > 0 )
						{
							AV19cfe_dgi_gub_uyItem_Det_FactCodItem.gxTpr_Cod = A58DETCod;
						}
						if ( StringUtil.StrCmp(StringUtil.RTrim( A57DETTpoCod), "") > 0 )
						{
							AV19cfe_dgi_gub_uyItem_Det_FactCodItem.gxTpr_Tpocod = A57DETTpoCod;
						}
						AV18cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Coditems.Add(AV19cfe_dgi_gub_uyItem_Det_FactCodItem, 0);
						pr_default.readNext(4);
					}
					// Closed inside the line loop, so the next detail line can execute cursor 4
					// again with its own line number.
					pr_default.close(4);
					// The item's plain fields are set between the nested cursors in a fixed order:
					// IndFact to DescuentoMonto, then sub-discounts, then RecargoPct and
					// RecargoMnt, then sub-surcharges and retentions, and MontoItem last.
					if ( ! (0==A59DETIndFact) )
					{
						AV18cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Indfact = A59DETIndFact;
					}
					if ( StringUtil.StrCmp(StringUtil.RTrim( A60DETIndAgenteResp), "") > 0 )
					{
						AV18cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Indagenteresp = A60DETIndAgenteResp;
					}
					if ( StringUtil.StrCmp(StringUtil.RTrim( A61DETNomItem), "") > 0 )
					{
						AV18cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Nomitem = A61DETNomItem;
					}
					if ( StringUtil.StrCmp(StringUtil.RTrim( A62DETDscItem), "") > 0 )
					{
						AV18cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Dscitem = A62DETDscItem;
					}
					// Quantity, unit price and the discount percent and amount are decimals; each
					// is skipped when it equals zero at any scale.
					if ( ! (Convert.ToDecimal(0)==A63DETCantidad) )
					{
						AV18cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Cantidad = A63DETCantidad;
					}
					if ( StringUtil.StrCmp(StringUtil.RTrim( A64DETUniMed), "") > 0 )
					{
						AV18cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Unimed = A64DETUniMed;
					}
					if ( ! (Convert.ToDecimal(0)==A65DETPrecioUnitario) )
					{
						AV18cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Preciounitario = A65DETPrecioUnitario;
					}
					if ( ! (Convert.ToDecimal(0)==A66DETDescuentoPct) )
					{
						AV18cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Descuentopct = A66DETDescuentoPct;
					}
					if ( ! (Convert.ToDecimal(0)==A67DETDescuentoMonto) )
					{
						AV18cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Descuentomonto = A67DETDescuentoMonto;
					}
					/* Using cursor P000Z7 */
					pr_default.execute(5, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId, A56DETNroLinDet});
					while ( (pr_default.getStatus(5) != 101) )
					{
						A68DETDescTipo = P000Z7_A68DETDescTipo[0];
						A69DETDescVal = P000Z7_A69DETDescVal[0];
						n69DETDescVal = P000Z7_n69DETDescVal[0];
						A166DETDescId = P000Z7_A166DETDescId[0];
						AV20cfe_dgi_gub_uyItem_Det_FactSubDescuentos = new Sdtcfe_dgi_gub_uyItem_Det_Fact_SubDescuento(context);
						if ( ! (0==A68DETDescTipo) )
						{
							AV20cfe_dgi_gub_uyItem_Det_FactSubDescuentos.gxTpr_Desctipo = A68DETDescTipo;
						}
						if ( ! (Convert.ToDecimal(0)==A69DETDescVal) )
						{
							AV20cfe_dgi_gub_uyItem_Det_FactSubDescuentos.gxTpr_Descval = A69DETDescVal;
						}
						AV18cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Subdescuentos.Add(AV20cfe_dgi_gub_uyItem_Det_FactSubDescuentos, 0);
						pr_default.readNext(5);
					}
					pr_default.close(5);
					if ( ! (Convert.ToDecimal(0)==A70DETRecargoPct) )
					{
						AV18cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Recargopct = A70DETRecargoPct;
					}
					if ( ! (Convert.ToDecimal(0)==A71DETRecargoMnt) )
					{
						AV18cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Recargomnt = A71DETRecargoMnt;
					}
					/* Using cursor P000Z8 */
					pr_default.execute(6, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId, A56DETNroLinDet});
					while ( (pr_default.getStatus(6) != 101) )
					{
						A72DETRecargoTipo = P000Z8_A72DETRecargoTipo[0];
						A73DETRecargoVal = P000Z8_A73DETRecargoVal[0];
						n73DETRecargoVal = P000Z8_n73DETRecargoVal[0];
						A167DetRecargoId = P000Z8_A167DetRecargoId[0];
						AV21cfe_dgi_gub_uyItem_Det_FactSubRecargos = new Sdtcfe_dgi_gub_uyItem_Det_Fact_SubRecargo(context);
						if ( ! (0==A72DETRecargoTipo) )
						{
							AV21cfe_dgi_gub_uyItem_Det_FactSubRecargos.gxTpr_Recargotipo = A72DETRecargoTipo;
						}
						if ( ! (Convert.ToDecimal(0)==A73DETRecargoVal) )
						{
							AV21cfe_dgi_gub_uyItem_Det_FactSubRecargos.gxTpr_Recargoval = A73DETRecargoVal;
						}
						AV18cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Subrecargos.Add(AV21cfe_dgi_gub_uyItem_Det_FactSubRecargos, 0);
						pr_default.readNext(6);
					}
					pr_default.close(6);
					/* Using cursor P000Z9 */
					pr_default.execute(7, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId, A56DETNroLinDet});
					while ( (pr_default.getStatus(7) != 101) )
					{
						A74DETCodRet = P000Z9_A74DETCodRet[0];
						A75DETTasa = P000Z9_A75DETTasa[0];
						n75DETTasa = P000Z9_n75DETTasa[0];
						A76DETMntSujetoaRet = P000Z9_A76DETMntSujetoaRet[0];
						n76DETMntSujetoaRet = P000Z9_n76DETMntSujetoaRet[0];
						A77DETValRetPerc = P000Z9_A77DETValRetPerc[0];
						n77DETValRetPerc = P000Z9_n77DETValRetPerc[0];
						A168DetRetPercId = P000Z9_A168DetRetPercId[0];
						// Code, rate, subject amount and value are each copied only when non-blank
						// or non-zero; the entry is added to the line's Retencperceps either way.
						AV22cfe_dgi_gub_uyRetPerc = new Sdtcfe_dgi_gub_uyRetPerc(context);
						if ( StringUtil.StrCmp(StringUtil.RTrim( A74DETCodRet), "") > 0 )
						{
							AV22cfe_dgi_gub_uyRetPerc.gxTpr_Codret = A74DETCodRet;
						}
						if ( ! (Convert.ToDecimal(0)==A75DETTasa) )
						{
							AV22cfe_dgi_gub_uyRetPerc.gxTpr_Tasa = A75DETTasa;
						}
						if ( ! (Convert.ToDecimal(0)==A76DETMntSujetoaRet) )
						{
							AV22cfe_dgi_gub_uyRetPerc.gxTpr_Mntsujetoaret = A76DETMntSujetoaRet;
						}
						if ( ! (Convert.ToDecimal(0)==A77DETValRetPerc) )
						{
							AV22cfe_dgi_gub_uyRetPerc.gxTpr_Valretperc = A77DETValRetPerc;
						}
						AV18cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Retencperceps.Add(AV22cfe_dgi_gub_uyRetPerc, 0);
						pr_default.readNext(7);
					}
					pr_default.close(7);
					// MontoItem is set last, after every nested cursor for the line has been
					// closed.
					if ( ! (Convert.ToDecimal(0)==A78DETMontoItem) )
					{
						AV18cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Montoitem = A78DETMontoItem;
					}
					// The finished line is added to the detail list of Etck. readNext(3) then
					// moves to the next line, whose body starts with a new item object.
					AV11cfe_dgi_gub_uyCFEDefType.gxTpr_Etck.gxTpr_Detalle.gxTpr_Items.Add(AV18cfe_dgi_gub_uyItem_Det_Fact, 0);
					pr_default.readNext(3);
				}
				// All nested cursors are already closed at this point, because each was closed
				// inside the line loop.
				pr_default.close(3);
				/* Using cursor P000Z10 */
				pr_default.execute(8, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
				while ( (pr_default.getStatus(8) != 101) )
				{
					A79SUBNroSTI = P000Z10_A79SUBNroSTI[0];
					A80SUBGlosaSTI = P000Z10_A80SUBGlosaSTI[0];
					n80SUBGlosaSTI = P000Z10_n80SUBGlosaSTI[0];
					A81SUBOrdenSTI = P000Z10_A81SUBOrdenSTI[0];
					n81SUBOrdenSTI = P000Z10_n81SUBOrdenSTI[0];
					A82SUBValSubtotSTI = P000Z10_A82SUBValSubtotSTI[0];
					n82SUBValSubtotSTI = P000Z10_n82SUBValSubtotSTI[0];
					// Only rows with a non-zero SUBNroSTI produce an entry. A row numbered 0 is
					// stepped past by readNext without adding anything.
					if ( ! (0==A79SUBNroSTI) )
					{
						// A new Sdtcfe_dgi_gub_uySubTotInfo per kept row; gloss, order and value
						// are each copied only when non-blank or non-zero.
						AV23cfe_dgi_gub_uySubTotInfoItem = new Sdtcfe_dgi_gub_uySubTotInfo(context);
						if ( ! (0==A79SUBNroSTI) )
						{
							AV23cfe_dgi_gub_uySubTotInfoItem.gxTpr_Nrosti = A79SUBNroSTI;
						}
						if ( StringUtil.StrCmp(StringUtil.RTrim( A80SUBGlosaSTI), "") > 0 )
						{
							AV23cfe_dgi_gub_uySubTotInfoItem.gxTpr_Glosasti = A80SUBGlosaSTI;
						}
						if ( ! (0==A81SUBOrdenSTI) )
						{
							AV23cfe_dgi_gub_uySubTotInfoItem.gxTpr_Ordensti = A81SUBOrdenSTI;
						}
						if ( ! (Convert.ToDecimal(0)==A82SUBValSubtotSTI) )
						{
							AV23cfe_dgi_gub_uySubTotInfoItem.gxTpr_Valsubtotsti = A82SUBValSubtotSTI;
						}
						// Kept entries are added to Subtotinfo.Sti_item of Etck in cursor order.
						AV11cfe_dgi_gub_uyCFEDefType.gxTpr_Etck.gxTpr_Subtotinfo.gxTpr_Sti_item.Add(AV23cfe_dgi_gub_uySubTotInfoItem, 0);
					}
					pr_default.readNext(8);
				}
				pr_default.close(8);
				/* Using cursor P000Z11 */
				pr_default.execute(9, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
				while ( (pr_default.getStatus(9) != 101) )
				{
					A83DRGNroLinDR = P000Z11_A83DRGNroLinDR[0];
					A84DRGTpoMovDR = P000Z11_A84DRGTpoMovDR[0];
					n84DRGTpoMovDR = P000Z11_n84DRGTpoMovDR[0];
					A85DRGTpoDR = P000Z11_A85DRGTpoDR[0];
					n85DRGTpoDR = P000Z11_n85DRGTpoDR[0];
					A86DRGCodDR = P000Z11_A86DRGCodDR[0];
					n86DRGCodDR = P000Z11_n86DRGCodDR[0];
					A87DRGGlosaDR = P000Z11_A87DRGGlosaDR[0];
					n87DRGGlosaDR = P000Z11_n87DRGGlosaDR[0];
					A88DRGValorDR = P000Z11_A88DRGValorDR[0];
					n88DRGValorDR = P000Z11_n88DRGValorDR[0];
					A89DRGIndFactDR = P000Z11_A89DRGIndFactDR[0];
					n89DRGIndFactDR = P000Z11_n89DRGIndFactDR[0];
					// A row with line number 0 adds no entry. Other rows build a new
					// Sdtcfe_dgi_gub_uyDscRcgGlobal, and each field is copied only when non-blank
					// or non-zero.
					if ( ! (0==A83DRGNroLinDR) )
					{
						AV24cfe_dgi_gub_uyDscRcgGlobalItem = new Sdtcfe_dgi_gub_uyDscRcgGlobal(context);
						if ( ! (0==A83DRGNroLinDR) )
						{
							AV24cfe_dgi_gub_uyDscRcgGlobalItem.gxTpr_Nrolindr = A83DRGNroLinDR;
						}
						if ( StringUtil.StrCmp(StringUtil.RTrim( A84DRGTpoMovDR), "") > 0 )
						{
							AV24cfe_dgi_gub_uyDscRcgGlobalItem.gxTpr_Tpomovdr = A84DRGTpoMovDR;
						}
						if ( ! (0==A85DRGTpoDR) )
						{
							AV24cfe_dgi_gub_uyDscRcgGlobalItem.gxTpr_Tpodr = A85DRGTpoDR;
						}
						if ( ! (0==A86DRGCodDR) )
						{
							AV24cfe_dgi_gub_uyDscRcgGlobalItem.gxTpr_Coddr = A86DRGCodDR;
						}
						if ( StringUtil.StrCmp(StringUtil.RTrim( A87DRGGlosaDR), "") > 0 )
						{
							AV24cfe_dgi_gub_uyDscRcgGlobalItem.gxTpr_Glosadr = A87DRGGlosaDR;
						}
						if ( ! (Convert.ToDecimal(0)==A88DRGValorDR) )
						{
							AV24cfe_dgi_gub_uyDscRcgGlobalItem.gxTpr_Valordr = A88DRGValorDR;
						}
						if ( ! (0==A89DRGIndFactDR) )
						{
							AV24cfe_dgi_gub_uyDscRcgGlobalItem.gxTpr_Indfactdr = A89DRGIndFactDR;
						}
						// Added to Dscrcgglobal.Drg_item of Etck.
						AV11cfe_dgi_gub_uyCFEDefType.gxTpr_Etck.gxTpr_Dscrcgglobal.gxTpr_Drg_item.Add(AV24cfe_dgi_gub_uyDscRcgGlobalItem, 0);
					}
					pr_default.readNext(9);
				}
				pr_default.close(9);
				/* Using cursor P000Z12 */
				pr_default.execute(10, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
				while ( (pr_default.getStatus(10) != 101) )
				{
					A90MPNroLinMP = P000Z12_A90MPNroLinMP[0];
					A91MPCodMP = P000Z12_A91MPCodMP[0];
					n91MPCodMP = P000Z12_n91MPCodMP[0];
					A92MPGlosaMP = P000Z12_A92MPGlosaMP[0];
					n92MPGlosaMP = P000Z12_n92MPGlosaMP[0];
					A93MPOrdenMP = P000Z12_A93MPOrdenMP[0];
					n93MPOrdenMP = P000Z12_n93MPOrdenMP[0];
					A94MPValorPago = P000Z12_A94MPValorPago[0];
					n94MPValorPago = P000Z12_n94MPValorPago[0];
					// As with subtotals, a row with line number 0 adds no entry; other rows build
					// a Sdtcfe_dgi_gub_uyMediosPago.
					if ( ! (0==A90MPNroLinMP) )
					{
						AV25cfe_dgi_gub_uyMediosPagoItem = new Sdtcfe_dgi_gub_uyMediosPago(context);
						if ( ! (0==A90MPNroLinMP) )
						{
							AV25cfe_dgi_gub_uyMediosPagoItem.gxTpr_Nrolinmp = A90MPNroLinMP;
						}
						if ( ! (0==A91MPCodMP) )
						{
							AV25cfe_dgi_gub_uyMediosPagoItem.gxTpr_Codmp = A91MPCodMP;
						}
						if ( StringUtil.StrCmp(StringUtil.RTrim( A92MPGlosaMP), "") > 0 )
						{
							AV25cfe_dgi_gub_uyMediosPagoItem.gxTpr_Glosamp = A92MPGlosaMP;
						}
						if ( ! (0==A93MPOrdenMP) )
						{
							AV25cfe_dgi_gub_uyMediosPagoItem.gxTpr_Ordenmp = A93MPOrdenMP;
						}
						if ( ! (Convert.ToDecimal(0)==A94MPValorPago) )
						{
							AV25cfe_dgi_gub_uyMediosPagoItem.gxTpr_Valorpago = A94MPValorPago;
						}
						// Added to Mediospago.Mediopago of Etck.
						AV11cfe_dgi_gub_uyCFEDefType.gxTpr_Etck.gxTpr_Mediospago.gxTpr_Mediopago.Add(AV25cfe_dgi_gub_uyMediosPagoItem, 0);
					}
					pr_default.readNext(10);
				}
				pr_default.close(10);
				/* Using cursor P000Z13 */
				pr_default.execute(11, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
				while ( (pr_default.getStatus(11) != 101) )
				{
					A95REFNroLinRef = P000Z13_A95REFNroLinRef[0];
					A96REFIndGlobal = P000Z13_A96REFIndGlobal[0];
					n96REFIndGlobal = P000Z13_n96REFIndGlobal[0];
					A97REFTpoDocRef = P000Z13_A97REFTpoDocRef[0];
					n97REFTpoDocRef = P000Z13_n97REFTpoDocRef[0];
					A98REFSerie = P000Z13_A98REFSerie[0];
					n98REFSerie = P000Z13_n98REFSerie[0];
					A99REFNroCFERef = P000Z13_A99REFNroCFERef[0];
					n99REFNroCFERef = P000Z13_n99REFNroCFERef[0];
					A100REFRazonRef = P000Z13_A100REFRazonRef[0];
					n100REFRazonRef = P000Z13_n100REFRazonRef[0];
					A101REFFechaCFEref = P000Z13_A101REFFechaCFEref[0];
					n101REFFechaCFEref = P000Z13_n101REFFechaCFEref[0];
					// A row with line number 0 adds no entry; other rows build a
					// Sdtcfe_dgi_gub_uyReferencia field by field.
					if ( ! (0==A95REFNroLinRef) )
					{
						AV26cfe_dgi_gub_uyReferenciaItem = new Sdtcfe_dgi_gub_uyReferencia(context);
						if ( ! (0==A95REFNroLinRef) )
						{
							AV26cfe_dgi_gub_uyReferenciaItem.gxTpr_Nrolinref = A95REFNroLinRef;
						}
						if ( ! (0==A96REFIndGlobal) )
						{
							AV26cfe_dgi_gub_uyReferenciaItem.gxTpr_Indglobal = A96REFIndGlobal;
						}
						if ( ! (0==A97REFTpoDocRef) )
						{
							AV26cfe_dgi_gub_uyReferenciaItem.gxTpr_Tpodocref = A97REFTpoDocRef;
						}
						if ( StringUtil.StrCmp(StringUtil.RTrim( A98REFSerie), "") > 0 )
						{
							AV26cfe_dgi_gub_uyReferenciaItem.gxTpr_Serie = A98REFSerie;
						}
						if ( ! (0==A99REFNroCFERef) )
						{
							AV26cfe_dgi_gub_uyReferenciaItem.gxTpr_Nrocferef = A99REFNroCFERef;
						}
						if ( StringUtil.StrCmp(StringUtil.RTrim( A100REFRazonRef), "") > 0 )
						{
							AV26cfe_dgi_gub_uyReferenciaItem.gxTpr_Razonref = A100REFRazonRef;
						}
						// The reference date is stored as a date with its time cleared by
						// DateTimeUtil.ResetTime. It is not turned into text as the identification
						// dates are.
						if ( ! ( (DateTime.MinValue==A101REFFechaCFEref) ) )
						{
							AV26cfe_dgi_gub_uyReferenciaItem.gxTpr_Fechacferef = DateTimeUtil.ResetTime(A101REFFechaCFEref);
						}
						// Added to Referencia.Referencia of Etck.
						AV11cfe_dgi_gub_uyCFEDefType.gxTpr_Etck.gxTpr_Referencia.gxTpr_Referencia.Add(AV26cfe_dgi_gub_uyReferenciaItem, 0);
					}
					pr_default.readNext(11);
				}
				// After the last child cursor is closed, the loop exits with break, so only the
				// first header row becomes output. P000Z2 orders by FEIDDocTipoCFE after the keys.
				// If two rows shared the three key values, the one with the lower type would be
				// used.
				pr_default.close(11);
				/* Exit For each command. */
				break;
			}
			// Cursor 0 is closed on both paths: after the break, or when the first getStatus
			// already reported 101 and the body never ran.
			pr_default.close(0);
			// cleanup is called from here, so none of the execute methods calls it again after
			// executePrivate returns.
			cleanup();
		}

		/// <summary>
		/// Last step of a run. It closes open cursors, closes the context's connections only when
		/// IsMain says this instance made its own context, and then calls exitApplication.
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

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Allocates the one-element buffers for all twelve cursors and gives the row fields and
		/// output objects starting values. It then builds pr_default from the helper and those
		/// buffers. It must run once before each executePrivate, because executePrivate opens
		/// cursors through pr_default.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			// Each buffer holds a single value. getResults overwrites element 0 on every fetch, so
			// a buffer only ever holds the current row of its cursor.
			P000Z2_A3FECabId = new long[1] ;
			P000Z2_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P000Z2_A1EmpresaId = new long[1] ;
			P000Z2_A4FEIDDocTipoCFE = new short[1] ;
			P000Z2_n4FEIDDocTipoCFE = new bool[] {false} ;
			P000Z2_A5FEIDDocSerie = new string[] {""} ;
			P000Z2_n5FEIDDocSerie = new bool[] {false} ;
			P000Z2_A6FEIDDocNro = new int[1] ;
			P000Z2_n6FEIDDocNro = new bool[] {false} ;
			P000Z2_A7FEIDDocFchEmis = new DateTime[] {DateTime.MinValue} ;
			P000Z2_n7FEIDDocFchEmis = new bool[] {false} ;
			P000Z2_A9FEIDDocPeriodoDesde = new DateTime[] {DateTime.MinValue} ;
			P000Z2_n9FEIDDocPeriodoDesde = new bool[] {false} ;
			P000Z2_A10FEIDDocPeriodoHasta = new DateTime[] {DateTime.MinValue} ;
			P000Z2_n10FEIDDocPeriodoHasta = new bool[] {false} ;
			P000Z2_A11FEIDDocMntBruto = new short[1] ;
			P000Z2_n11FEIDDocMntBruto = new bool[] {false} ;
			P000Z2_A12FEIDDocFmaPago = new short[1] ;
			P000Z2_n12FEIDDocFmaPago = new bool[] {false} ;
			P000Z2_A13FEIDDocFchVenc = new DateTime[] {DateTime.MinValue} ;
			P000Z2_n13FEIDDocFchVenc = new bool[] {false} ;
			P000Z2_A14FEEMIRUCEmisor = new long[1] ;
			P000Z2_n14FEEMIRUCEmisor = new bool[] {false} ;
			P000Z2_A15FEEMIRznSoc = new string[] {""} ;
			P000Z2_n15FEEMIRznSoc = new bool[] {false} ;
			P000Z2_A16FEEMINomComercial = new string[] {""} ;
			P000Z2_n16FEEMINomComercial = new bool[] {false} ;
			P000Z2_A17FEEMIGiroEmis = new string[] {""} ;
			P000Z2_n17FEEMIGiroEmis = new bool[] {false} ;
			P000Z2_A19FEEMICorreoEmisor = new string[] {""} ;
			P000Z2_n19FEEMICorreoEmisor = new bool[] {false} ;
			P000Z2_A20FEEMIEmiSucursal = new string[] {""} ;
			P000Z2_n20FEEMIEmiSucursal = new bool[] {false} ;
			P000Z2_A21FEEMICdgDGISucur = new short[1] ;
			P000Z2_n21FEEMICdgDGISucur = new bool[] {false} ;
			P000Z2_A22FEEMIDomFiscal = new string[] {""} ;
			P000Z2_n22FEEMIDomFiscal = new bool[] {false} ;
			P000Z2_A23FEEMICiudad = new string[] {""} ;
			P000Z2_n23FEEMICiudad = new bool[] {false} ;
			P000Z2_A24FEEMIDepartamento = new string[] {""} ;
			P000Z2_n24FEEMIDepartamento = new bool[] {false} ;
			P000Z2_A25FERECTipoDocRecep = new short[1] ;
			P000Z2_n25FERECTipoDocRecep = new bool[] {false} ;
			P000Z2_A26FERECCodPaisRecep = new string[] {""} ;
			P000Z2_n26FERECCodPaisRecep = new bool[] {false} ;
			P000Z2_A27FERECDocRecep = new string[] {""} ;
			P000Z2_n27FERECDocRecep = new bool[] {false} ;
			P000Z2_A28FERECRznSocRecep = new string[] {""} ;
			P000Z2_n28FERECRznSocRecep = new bool[] {false} ;
			P000Z2_A29FERECDirRecep = new string[] {""} ;
			P000Z2_n29FERECDirRecep = new bool[] {false} ;
			P000Z2_A30FERECCiudadRecep = new string[] {""} ;
			P000Z2_n30FERECCiudadRecep = new bool[] {false} ;
			P000Z2_A31FERECDeptoRecep = new string[] {""} ;
			P000Z2_n31FERECDeptoRecep = new bool[] {false} ;
			P000Z2_A32FERECCP = new int[1] ;
			P000Z2_n32FERECCP = new bool[] {false} ;
			P000Z2_A33FERECInfoAdicional = new string[] {""} ;
			P000Z2_n33FERECInfoAdicional = new bool[] {false} ;
			P000Z2_A34FETOTTpoMoneda = new string[] {""} ;
			P000Z2_n34FETOTTpoMoneda = new bool[] {false} ;
			P000Z2_A35FETOTTpoCambio = new decimal[1] ;
			P000Z2_n35FETOTTpoCambio = new bool[] {false} ;
			P000Z2_A36FETOTMntNoGrv = new decimal[1] ;
			P000Z2_n36FETOTMntNoGrv = new bool[] {false} ;
			P000Z2_A37FETOTMntExpoyAsim = new decimal[1] ;
			P000Z2_n37FETOTMntExpoyAsim = new bool[] {false} ;
			P000Z2_A38FETOTMntImpuestoPerc = new decimal[1] ;
			P000Z2_n38FETOTMntImpuestoPerc = new bool[] {false} ;
			P000Z2_A39FETOTMntIVaenSusp = new decimal[1] ;
			P000Z2_n39FETOTMntIVaenSusp = new bool[] {false} ;
			P000Z2_A40FETOTMntNetoIvaTasaMin = new decimal[1] ;
			P000Z2_n40FETOTMntNetoIvaTasaMin = new bool[] {false} ;
			P000Z2_A41FETOTMntNetoIVATasaBasica = new decimal[1] ;
			P000Z2_n41FETOTMntNetoIVATasaBasica = new bool[] {false} ;
			P000Z2_A42FETOTMntNetoIVAOtra = new decimal[1] ;
			P000Z2_n42FETOTMntNetoIVAOtra = new bool[] {false} ;
			P000Z2_A43FETOTIVATasaMin = new decimal[1] ;
			P000Z2_n43FETOTIVATasaMin = new bool[] {false} ;
			P000Z2_A44FETOTIVATasaBasica = new decimal[1] ;
			P000Z2_n44FETOTIVATasaBasica = new bool[] {false} ;
			P000Z2_A45FETOTMntIVATasaMin = new decimal[1] ;
			P000Z2_n45FETOTMntIVATasaMin = new bool[] {false} ;
			P000Z2_A46FETOTMntIVATasaBasica = new decimal[1] ;
			P000Z2_n46FETOTMntIVATasaBasica = new bool[] {false} ;
			P000Z2_A47FETOTMntIVAOtra = new decimal[1] ;
			P000Z2_n47FETOTMntIVAOtra = new bool[] {false} ;
			P000Z2_A48FETOTMntTotal = new decimal[1] ;
			P000Z2_n48FETOTMntTotal = new bool[] {false} ;
			P000Z2_A49FETOTMntTotRetenido = new decimal[1] ;
			P000Z2_n49FETOTMntTotRetenido = new bool[] {false} ;
			P000Z2_A50FETOTCantLinDet = new short[1] ;
			P000Z2_n50FETOTCantLinDet = new bool[] {false} ;
			P000Z2_A54FETOTMontoNF = new decimal[1] ;
			P000Z2_n54FETOTMontoNF = new bool[] {false} ;
			P000Z2_A55FETOTMntPagar = new decimal[1] ;
			P000Z2_n55FETOTMntPagar = new bool[] {false} ;
			// String and date row fields start as "" and DateTime.MinValue, the same values the
			// emptiness checks in executePrivate treat as missing.
			A2FEFechaAlta = DateTime.MinValue;
			A5FEIDDocSerie = "";
			A7FEIDDocFchEmis = DateTime.MinValue;
			A9FEIDDocPeriodoDesde = DateTime.MinValue;
			A10FEIDDocPeriodoHasta = DateTime.MinValue;
			A13FEIDDocFchVenc = DateTime.MinValue;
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
			A33FERECInfoAdicional = "";
			A34FETOTTpoMoneda = "";
			// Section and entry objects get a starting instance here. executePrivate creates a new
			// one for each header, line or row it turns into output.
			AV10cfe_dgi_gub_uyIdDoc_Tck = new Sdtcfe_dgi_gub_uyIdDoc_Tck(context);
			GXt_char1 = "";
			AV12cfe_dgi_gub_uyEmisor = new Sdtcfe_dgi_gub_uyEmisor(context);
			P000Z3_A1EmpresaId = new long[1] ;
			P000Z3_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P000Z3_A3FECabId = new long[1] ;
			P000Z3_A18FEEMITelefono = new string[] {""} ;
			A18FEEMITelefono = "";
			AV16cfe_dgi_gub_uyReceptor_Tck = new Sdtcfe_dgi_gub_uyReceptor_Tck(context);
			AV13cfe_dgi_gub_uyTotales = new Sdtcfe_dgi_gub_uyTotales(context);
			P000Z4_A1EmpresaId = new long[1] ;
			P000Z4_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P000Z4_A3FECabId = new long[1] ;
			P000Z4_A52TOTCodRet = new string[] {""} ;
			P000Z4_A53TOTValRetPerc = new decimal[1] ;
			P000Z4_A164TOTRetencPercepsId = new short[1] ;
			A52TOTCodRet = "";
			AV17cfe_dgi_gub_uyTotalesRETPERC = new Sdtcfe_dgi_gub_uyTotales_RetencPercep(context);
			P000Z5_A1EmpresaId = new long[1] ;
			P000Z5_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P000Z5_A3FECabId = new long[1] ;
			P000Z5_A56DETNroLinDet = new short[1] ;
			P000Z5_A59DETIndFact = new short[1] ;
			P000Z5_n59DETIndFact = new bool[] {false} ;
			P000Z5_A60DETIndAgenteResp = new string[] {""} ;
			P000Z5_n60DETIndAgenteResp = new bool[] {false} ;
			P000Z5_A61DETNomItem = new string[] {""} ;
			P000Z5_n61DETNomItem = new bool[] {false} ;
			P000Z5_A62DETDscItem = new string[] {""} ;
			P000Z5_n62DETDscItem = new bool[] {false} ;
			P000Z5_A63DETCantidad = new decimal[1] ;
			P000Z5_n63DETCantidad = new bool[] {false} ;
			P000Z5_A64DETUniMed = new string[] {""} ;
			P000Z5_n64DETUniMed = new bool[] {false} ;
			P000Z5_A65DETPrecioUnitario = new decimal[1] ;
			P000Z5_n65DETPrecioUnitario = new bool[] {false} ;
			P000Z5_A66DETDescuentoPct = new decimal[1] ;
			P000Z5_n66DETDescuentoPct = new bool[] {false} ;
			P000Z5_A67DETDescuentoMonto = new decimal[1] ;
			P000Z5_n67DETDescuentoMonto = new bool[] {false} ;
			P000Z5_A70DETRecargoPct = new decimal[1] ;
			P000Z5_n70DETRecargoPct = new bool[] {false} ;
			P000Z5_A71DETRecargoMnt = new decimal[1] ;
			P000Z5_n71DETRecargoMnt = new bool[] {false} ;
			P000Z5_A78DETMontoItem = new decimal[1] ;
			P000Z5_n78DETMontoItem = new bool[] {false} ;
			A60DETIndAgenteResp = "";
			A61DETNomItem = "";
			A62DETDscItem = "";
			A64DETUniMed = "";
			AV18cfe_dgi_gub_uyItem_Det_Fact = new Sdtcfe_dgi_gub_uyItem_Det_Fact(context);
			P000Z6_A1EmpresaId = new long[1] ;
			P000Z6_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P000Z6_A3FECabId = new long[1] ;
			P000Z6_A56DETNroLinDet = new short[1] ;
			P000Z6_A58DETCod = new string[] {""} ;
			P000Z6_n58DETCod = new bool[] {false} ;
			P000Z6_A57DETTpoCod = new string[] {""} ;
			P000Z6_A165DETCodItemId = new short[1] ;
			A58DETCod = "";
			A57DETTpoCod = "";
			AV19cfe_dgi_gub_uyItem_Det_FactCodItem = new Sdtcfe_dgi_gub_uyItem_Det_Fact_CodItem(context);
			P000Z7_A1EmpresaId = new long[1] ;
			P000Z7_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P000Z7_A3FECabId = new long[1] ;
			P000Z7_A56DETNroLinDet = new short[1] ;
			P000Z7_A68DETDescTipo = new short[1] ;
			P000Z7_A69DETDescVal = new decimal[1] ;
			P000Z7_n69DETDescVal = new bool[] {false} ;
			P000Z7_A166DETDescId = new short[1] ;
			AV20cfe_dgi_gub_uyItem_Det_FactSubDescuentos = new Sdtcfe_dgi_gub_uyItem_Det_Fact_SubDescuento(context);
			P000Z8_A1EmpresaId = new long[1] ;
			P000Z8_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P000Z8_A3FECabId = new long[1] ;
			P000Z8_A56DETNroLinDet = new short[1] ;
			P000Z8_A72DETRecargoTipo = new short[1] ;
			P000Z8_A73DETRecargoVal = new decimal[1] ;
			P000Z8_n73DETRecargoVal = new bool[] {false} ;
			P000Z8_A167DetRecargoId = new short[1] ;
			AV21cfe_dgi_gub_uyItem_Det_FactSubRecargos = new Sdtcfe_dgi_gub_uyItem_Det_Fact_SubRecargo(context);
			P000Z9_A1EmpresaId = new long[1] ;
			P000Z9_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P000Z9_A3FECabId = new long[1] ;
			P000Z9_A56DETNroLinDet = new short[1] ;
			P000Z9_A74DETCodRet = new string[] {""} ;
			P000Z9_A75DETTasa = new decimal[1] ;
			P000Z9_n75DETTasa = new bool[] {false} ;
			P000Z9_A76DETMntSujetoaRet = new decimal[1] ;
			P000Z9_n76DETMntSujetoaRet = new bool[] {false} ;
			P000Z9_A77DETValRetPerc = new decimal[1] ;
			P000Z9_n77DETValRetPerc = new bool[] {false} ;
			P000Z9_A168DetRetPercId = new short[1] ;
			A74DETCodRet = "";
			AV22cfe_dgi_gub_uyRetPerc = new Sdtcfe_dgi_gub_uyRetPerc(context);
			P000Z10_A1EmpresaId = new long[1] ;
			P000Z10_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P000Z10_A3FECabId = new long[1] ;
			P000Z10_A79SUBNroSTI = new short[1] ;
			P000Z10_A80SUBGlosaSTI = new string[] {""} ;
			P000Z10_n80SUBGlosaSTI = new bool[] {false} ;
			P000Z10_A81SUBOrdenSTI = new short[1] ;
			P000Z10_n81SUBOrdenSTI = new bool[] {false} ;
			P000Z10_A82SUBValSubtotSTI = new decimal[1] ;
			P000Z10_n82SUBValSubtotSTI = new bool[] {false} ;
			A80SUBGlosaSTI = "";
			AV23cfe_dgi_gub_uySubTotInfoItem = new Sdtcfe_dgi_gub_uySubTotInfo(context);
			P000Z11_A1EmpresaId = new long[1] ;
			P000Z11_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P000Z11_A3FECabId = new long[1] ;
			P000Z11_A83DRGNroLinDR = new short[1] ;
			P000Z11_A84DRGTpoMovDR = new string[] {""} ;
			P000Z11_n84DRGTpoMovDR = new bool[] {false} ;
			P000Z11_A85DRGTpoDR = new short[1] ;
			P000Z11_n85DRGTpoDR = new bool[] {false} ;
			P000Z11_A86DRGCodDR = new short[1] ;
			P000Z11_n86DRGCodDR = new bool[] {false} ;
			P000Z11_A87DRGGlosaDR = new string[] {""} ;
			P000Z11_n87DRGGlosaDR = new bool[] {false} ;
			P000Z11_A88DRGValorDR = new decimal[1] ;
			P000Z11_n88DRGValorDR = new bool[] {false} ;
			P000Z11_A89DRGIndFactDR = new short[1] ;
			P000Z11_n89DRGIndFactDR = new bool[] {false} ;
			A84DRGTpoMovDR = "";
			A87DRGGlosaDR = "";
			AV24cfe_dgi_gub_uyDscRcgGlobalItem = new Sdtcfe_dgi_gub_uyDscRcgGlobal(context);
			P000Z12_A1EmpresaId = new long[1] ;
			P000Z12_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P000Z12_A3FECabId = new long[1] ;
			P000Z12_A90MPNroLinMP = new short[1] ;
			P000Z12_A91MPCodMP = new short[1] ;
			P000Z12_n91MPCodMP = new bool[] {false} ;
			P000Z12_A92MPGlosaMP = new string[] {""} ;
			P000Z12_n92MPGlosaMP = new bool[] {false} ;
			P000Z12_A93MPOrdenMP = new short[1] ;
			P000Z12_n93MPOrdenMP = new bool[] {false} ;
			P000Z12_A94MPValorPago = new decimal[1] ;
			P000Z12_n94MPValorPago = new bool[] {false} ;
			A92MPGlosaMP = "";
			AV25cfe_dgi_gub_uyMediosPagoItem = new Sdtcfe_dgi_gub_uyMediosPago(context);
			P000Z13_A1EmpresaId = new long[1] ;
			P000Z13_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P000Z13_A3FECabId = new long[1] ;
			P000Z13_A95REFNroLinRef = new short[1] ;
			P000Z13_A96REFIndGlobal = new short[1] ;
			P000Z13_n96REFIndGlobal = new bool[] {false} ;
			P000Z13_A97REFTpoDocRef = new short[1] ;
			P000Z13_n97REFTpoDocRef = new bool[] {false} ;
			P000Z13_A98REFSerie = new string[] {""} ;
			P000Z13_n98REFSerie = new bool[] {false} ;
			P000Z13_A99REFNroCFERef = new int[1] ;
			P000Z13_n99REFNroCFERef = new bool[] {false} ;
			P000Z13_A100REFRazonRef = new string[] {""} ;
			P000Z13_n100REFRazonRef = new bool[] {false} ;
			P000Z13_A101REFFechaCFEref = new DateTime[] {DateTime.MinValue} ;
			P000Z13_n101REFFechaCFEref = new bool[] {false} ;
			A98REFSerie = "";
			A100REFRazonRef = "";
			A101REFFechaCFEref = DateTime.MinValue;
			AV26cfe_dgi_gub_uyReferenciaItem = new Sdtcfe_dgi_gub_uyReferencia(context);
			// The n-th inner array is the buffer list for cursor n. Its position must match the
			// index passed to pr_default.execute and the case number in getResults: index 0 is
			// P000Z2 and index 11 is P000Z13. Inside each array the order must match the buf
			// indexes getResults writes. For example, in the first array buf[5] is
			// P000Z2_A5FEIDDocSerie, which is filled from column 5 of P000Z2.
			pr_default = new DataStoreProvider(context, new facturabdaetckxml__default(),
				new Object[][] {
					new Object[] {
					P000Z2_A3FECabId, P000Z2_A2FEFechaAlta, P000Z2_A1EmpresaId, P000Z2_A4FEIDDocTipoCFE, P000Z2_n4FEIDDocTipoCFE, P000Z2_A5FEIDDocSerie, P000Z2_n5FEIDDocSerie, P000Z2_A6FEIDDocNro, P000Z2_n6FEIDDocNro, P000Z2_A7FEIDDocFchEmis,
					P000Z2_n7FEIDDocFchEmis, P000Z2_A9FEIDDocPeriodoDesde, P000Z2_n9FEIDDocPeriodoDesde, P000Z2_A10FEIDDocPeriodoHasta, P000Z2_n10FEIDDocPeriodoHasta, P000Z2_A11FEIDDocMntBruto, P000Z2_n11FEIDDocMntBruto, P000Z2_A12FEIDDocFmaPago, P000Z2_n12FEIDDocFmaPago, P000Z2_A13FEIDDocFchVenc,
					P000Z2_n13FEIDDocFchVenc, P000Z2_A14FEEMIRUCEmisor, P000Z2_n14FEEMIRUCEmisor, P000Z2_A15FEEMIRznSoc, P000Z2_n15FEEMIRznSoc, P000Z2_A16FEEMINomComercial, P000Z2_n16FEEMINomComercial, P000Z2_A17FEEMIGiroEmis, P000Z2_n17FEEMIGiroEmis, P000Z2_A19FEEMICorreoEmisor,
					P000Z2_n19FEEMICorreoEmisor, P000Z2_A20FEEMIEmiSucursal, P000Z2_n20FEEMIEmiSucursal, P000Z2_A21FEEMICdgDGISucur, P000Z2_n21FEEMICdgDGISucur, P000Z2_A22FEEMIDomFiscal, P000Z2_n22FEEMIDomFiscal, P000Z2_A23FEEMICiudad, P000Z2_n23FEEMICiudad, P000Z2_A24FEEMIDepartamento,
					P000Z2_n24FEEMIDepartamento, P000Z2_A25FERECTipoDocRecep, P000Z2_n25FERECTipoDocRecep, P000Z2_A26FERECCodPaisRecep, P000Z2_n26FERECCodPaisRecep, P000Z2_A27FERECDocRecep, P000Z2_n27FERECDocRecep, P000Z2_A28FERECRznSocRecep, P000Z2_n28FERECRznSocRecep, P000Z2_A29FERECDirRecep,
					P000Z2_n29FERECDirRecep, P000Z2_A30FERECCiudadRecep, P000Z2_n30FERECCiudadRecep, P000Z2_A31FERECDeptoRecep, P000Z2_n31FERECDeptoRecep, P000Z2_A32FERECCP, P000Z2_n32FERECCP, P000Z2_A33FERECInfoAdicional, P000Z2_n33FERECInfoAdicional, P000Z2_A34FETOTTpoMoneda,
					P000Z2_n34FETOTTpoMoneda, P000Z2_A35FETOTTpoCambio, P000Z2_n35FETOTTpoCambio, P000Z2_A36FETOTMntNoGrv, P000Z2_n36FETOTMntNoGrv, P000Z2_A37FETOTMntExpoyAsim, P000Z2_n37FETOTMntExpoyAsim, P000Z2_A38FETOTMntImpuestoPerc, P000Z2_n38FETOTMntImpuestoPerc, P000Z2_A39FETOTMntIVaenSusp,
					P000Z2_n39FETOTMntIVaenSusp, P000Z2_A40FETOTMntNetoIvaTasaMin, P000Z2_n40FETOTMntNetoIvaTasaMin, P000Z2_A41FETOTMntNetoIVATasaBasica, P000Z2_n41FETOTMntNetoIVATasaBasica, P000Z2_A42FETOTMntNetoIVAOtra, P000Z2_n42FETOTMntNetoIVAOtra, P000Z2_A43FETOTIVATasaMin, P000Z2_n43FETOTIVATasaMin, P000Z2_A44FETOTIVATasaBasica,
					P000Z2_n44FETOTIVATasaBasica, P000Z2_A45FETOTMntIVATasaMin, P000Z2_n45FETOTMntIVATasaMin, P000Z2_A46FETOTMntIVATasaBasica, P000Z2_n46FETOTMntIVATasaBasica, P000Z2_A47FETOTMntIVAOtra, P000Z2_n47FETOTMntIVAOtra, P000Z2_A48FETOTMntTotal, P000Z2_n48FETOTMntTotal, P000Z2_A49FETOTMntTotRetenido,
					P000Z2_n49FETOTMntTotRetenido, P000Z2_A50FETOTCantLinDet, P000Z2_n50FETOTCantLinDet, P000Z2_A54FETOTMontoNF, P000Z2_n54FETOTMontoNF, P000Z2_A55FETOTMntPagar, P000Z2_n55FETOTMntPagar
					}
					, new Object[] {
					P000Z3_A1EmpresaId, P000Z3_A2FEFechaAlta, P000Z3_A3FECabId, P000Z3_A18FEEMITelefono
					}
					, new Object[] {
					P000Z4_A1EmpresaId, P000Z4_A2FEFechaAlta, P000Z4_A3FECabId, P000Z4_A52TOTCodRet, P000Z4_A53TOTValRetPerc, P000Z4_A164TOTRetencPercepsId
					}
					, new Object[] {
					P000Z5_A1EmpresaId, P000Z5_A2FEFechaAlta, P000Z5_A3FECabId, P000Z5_A56DETNroLinDet, P000Z5_A59DETIndFact, P000Z5_n59DETIndFact, P000Z5_A60DETIndAgenteResp, P000Z5_n60DETIndAgenteResp, P000Z5_A61DETNomItem, P000Z5_n61DETNomItem,
					P000Z5_A62DETDscItem, P000Z5_n62DETDscItem, P000Z5_A63DETCantidad, P000Z5_n63DETCantidad, P000Z5_A64DETUniMed, P000Z5_n64DETUniMed, P000Z5_A65DETPrecioUnitario, P000Z5_n65DETPrecioUnitario, P000Z5_A66DETDescuentoPct, P000Z5_n66DETDescuentoPct,
					P000Z5_A67DETDescuentoMonto, P000Z5_n67DETDescuentoMonto, P000Z5_A70DETRecargoPct, P000Z5_n70DETRecargoPct, P000Z5_A71DETRecargoMnt, P000Z5_n71DETRecargoMnt, P000Z5_A78DETMontoItem, P000Z5_n78DETMontoItem
					}
					, new Object[] {
					P000Z6_A1EmpresaId, P000Z6_A2FEFechaAlta, P000Z6_A3FECabId, P000Z6_A56DETNroLinDet, P000Z6_A58DETCod, P000Z6_n58DETCod, P000Z6_A57DETTpoCod, P000Z6_A165DETCodItemId
					}
					, new Object[] {
					P000Z7_A1EmpresaId, P000Z7_A2FEFechaAlta, P000Z7_A3FECabId, P000Z7_A56DETNroLinDet, P000Z7_A68DETDescTipo, P000Z7_A69DETDescVal, P000Z7_n69DETDescVal, P000Z7_A166DETDescId
					}
					, new Object[] {
					P000Z8_A1EmpresaId, P000Z8_A2FEFechaAlta, P000Z8_A3FECabId, P000Z8_A56DETNroLinDet, P000Z8_A72DETRecargoTipo, P000Z8_A73DETRecargoVal, P000Z8_n73DETRecargoVal, P000Z8_A167DetRecargoId
					}
					, new Object[] {
					P000Z9_A1EmpresaId, P000Z9_A2FEFechaAlta, P000Z9_A3FECabId, P000Z9_A56DETNroLinDet, P000Z9_A74DETCodRet, P000Z9_A75DETTasa, P000Z9_n75DETTasa, P000Z9_A76DETMntSujetoaRet, P000Z9_n76DETMntSujetoaRet, P000Z9_A77DETValRetPerc,
					P000Z9_n77DETValRetPerc, P000Z9_A168DetRetPercId
					}
					, new Object[] {
					P000Z10_A1EmpresaId, P000Z10_A2FEFechaAlta, P000Z10_A3FECabId, P000Z10_A79SUBNroSTI, P000Z10_A80SUBGlosaSTI, P000Z10_n80SUBGlosaSTI, P000Z10_A81SUBOrdenSTI, P000Z10_n81SUBOrdenSTI, P000Z10_A82SUBValSubtotSTI, P000Z10_n82SUBValSubtotSTI
					}
					, new Object[] {
					P000Z11_A1EmpresaId, P000Z11_A2FEFechaAlta, P000Z11_A3FECabId, P000Z11_A83DRGNroLinDR, P000Z11_A84DRGTpoMovDR, P000Z11_n84DRGTpoMovDR, P000Z11_A85DRGTpoDR, P000Z11_n85DRGTpoDR, P000Z11_A86DRGCodDR, P000Z11_n86DRGCodDR,
					P000Z11_A87DRGGlosaDR, P000Z11_n87DRGGlosaDR, P000Z11_A88DRGValorDR, P000Z11_n88DRGValorDR, P000Z11_A89DRGIndFactDR, P000Z11_n89DRGIndFactDR
					}
					, new Object[] {
					P000Z12_A1EmpresaId, P000Z12_A2FEFechaAlta, P000Z12_A3FECabId, P000Z12_A90MPNroLinMP, P000Z12_A91MPCodMP, P000Z12_n91MPCodMP, P000Z12_A92MPGlosaMP, P000Z12_n92MPGlosaMP, P000Z12_A93MPOrdenMP, P000Z12_n93MPOrdenMP,
					P000Z12_A94MPValorPago, P000Z12_n94MPValorPago
					}
					, new Object[] {
					P000Z13_A1EmpresaId, P000Z13_A2FEFechaAlta, P000Z13_A3FECabId, P000Z13_A95REFNroLinRef, P000Z13_A96REFIndGlobal, P000Z13_n96REFIndGlobal, P000Z13_A97REFTpoDocRef, P000Z13_n97REFTpoDocRef, P000Z13_A98REFSerie, P000Z13_n98REFSerie,
					P000Z13_A99REFNroCFERef, P000Z13_n99REFNroCFERef, P000Z13_A100REFRazonRef, P000Z13_n100REFRazonRef, P000Z13_A101REFFechaCFEref, P000Z13_n101REFFechaCFEref
					}
				}
			);
			// The run starts with the context's error code at 0.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Values of the row each cursor last returned, copied from the buffers in executePrivate.
		/// Their type follows the getter used in getResults: getShort columns are short, getInt are
		/// int, getLong are long, and getDecimal are decimal.
		/// </summary>
		private short A4FEIDDocTipoCFE ;
		private short A11FEIDDocMntBruto ;
		private short A12FEIDDocFmaPago ;
		private short A21FEEMICdgDGISucur ;
		private short A25FERECTipoDocRecep ;
		private short A50FETOTCantLinDet ;
		private short A164TOTRetencPercepsId ;
		private short A56DETNroLinDet ;
		private short A59DETIndFact ;
		private short A165DETCodItemId ;
		private short A68DETDescTipo ;
		private short A166DETDescId ;
		private short A72DETRecargoTipo ;
		private short A167DetRecargoId ;
		private short A168DetRetPercId ;
		private short A79SUBNroSTI ;
		private short A81SUBOrdenSTI ;
		private short A83DRGNroLinDR ;
		private short A85DRGTpoDR ;
		private short A86DRGCodDR ;
		private short A89DRGIndFactDR ;
		private short A90MPNroLinMP ;
		private short A91MPCodMP ;
		private short A93MPOrdenMP ;
		private short A95REFNroLinRef ;
		private short A96REFIndGlobal ;
		private short A97REFTpoDocRef ;
		private int A6FEIDDocNro ;
		private int A32FERECCP ;
		private int A99REFNroCFERef ;
		/// <summary>
		/// AV27EmpresaId, AV9FECabId and AV28FEFechaAlta are the inputs bound into the header
		/// query. A1EmpresaId, A3FECabId and A2FEFechaAlta hold the same keys as read back from the
		/// header row, and the child queries bind those.
		/// </summary>
		private long AV27EmpresaId ;
		private long AV9FECabId ;
		private long A3FECabId ;
		private long A1EmpresaId ;
		private long A14FEEMIRUCEmisor ;
		private decimal A35FETOTTpoCambio ;
		private decimal A36FETOTMntNoGrv ;
		private decimal A37FETOTMntExpoyAsim ;
		private decimal A38FETOTMntImpuestoPerc ;
		private decimal A39FETOTMntIVaenSusp ;
		private decimal A40FETOTMntNetoIvaTasaMin ;
		private decimal A41FETOTMntNetoIVATasaBasica ;
		private decimal A42FETOTMntNetoIVAOtra ;
		private decimal A43FETOTIVATasaMin ;
		private decimal A44FETOTIVATasaBasica ;
		private decimal A45FETOTMntIVATasaMin ;
		private decimal A46FETOTMntIVATasaBasica ;
		private decimal A47FETOTMntIVAOtra ;
		private decimal A48FETOTMntTotal ;
		private decimal A49FETOTMntTotRetenido ;
		private decimal A54FETOTMontoNF ;
		private decimal A55FETOTMntPagar ;
		private decimal A53TOTValRetPerc ;
		private decimal A63DETCantidad ;
		private decimal A65DETPrecioUnitario ;
		private decimal A66DETDescuentoPct ;
		private decimal A67DETDescuentoMonto ;
		private decimal A70DETRecargoPct ;
		private decimal A71DETRecargoMnt ;
		private decimal A78DETMontoItem ;
		private decimal A69DETDescVal ;
		private decimal A73DETRecargoVal ;
		private decimal A75DETTasa ;
		private decimal A76DETMntSujetoaRet ;
		private decimal A77DETValRetPerc ;
		private decimal A82SUBValSubtotSTI ;
		private decimal A88DRGValorDR ;
		private decimal A94MPValorPago ;
		private string scmdbuf ;
		/// <summary>
		/// Receives the text prcfechaastring returns for the issue date before it is stored in
		/// Fchemis.
		/// </summary>
		private string GXt_char1 ;
		private DateTime AV28FEFechaAlta ;
		private DateTime A2FEFechaAlta ;
		private DateTime A7FEIDDocFchEmis ;
		private DateTime A9FEIDDocPeriodoDesde ;
		private DateTime A10FEIDDocPeriodoHasta ;
		private DateTime A13FEIDDocFchVenc ;
		private DateTime A101REFFechaCFEref ;
		/// <summary>
		/// Null flags paired with the row fields; getResults sets each of them to false on every
		/// fetch.
		/// </summary>
		private bool n4FEIDDocTipoCFE ;
		private bool n5FEIDDocSerie ;
		private bool n6FEIDDocNro ;
		private bool n7FEIDDocFchEmis ;
		private bool n9FEIDDocPeriodoDesde ;
		private bool n10FEIDDocPeriodoHasta ;
		private bool n11FEIDDocMntBruto ;
		private bool n12FEIDDocFmaPago ;
		private bool n13FEIDDocFchVenc ;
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
		private bool n33FERECInfoAdicional ;
		private bool n34FETOTTpoMoneda ;
		private bool n35FETOTTpoCambio ;
		private bool n36FETOTMntNoGrv ;
		private bool n37FETOTMntExpoyAsim ;
		private bool n38FETOTMntImpuestoPerc ;
		private bool n39FETOTMntIVaenSusp ;
		private bool n40FETOTMntNetoIvaTasaMin ;
		private bool n41FETOTMntNetoIVATasaBasica ;
		private bool n42FETOTMntNetoIVAOtra ;
		private bool n43FETOTIVATasaMin ;
		private bool n44FETOTIVATasaBasica ;
		private bool n45FETOTMntIVATasaMin ;
		private bool n46FETOTMntIVATasaBasica ;
		private bool n47FETOTMntIVAOtra ;
		private bool n48FETOTMntTotal ;
		private bool n49FETOTMntTotRetenido ;
		private bool n50FETOTCantLinDet ;
		private bool n54FETOTMontoNF ;
		private bool n55FETOTMntPagar ;
		private bool n59DETIndFact ;
		private bool n60DETIndAgenteResp ;
		private bool n61DETNomItem ;
		private bool n62DETDscItem ;
		private bool n63DETCantidad ;
		private bool n64DETUniMed ;
		private bool n65DETPrecioUnitario ;
		private bool n66DETDescuentoPct ;
		private bool n67DETDescuentoMonto ;
		private bool n70DETRecargoPct ;
		private bool n71DETRecargoMnt ;
		private bool n78DETMontoItem ;
		private bool n58DETCod ;
		private bool n69DETDescVal ;
		private bool n73DETRecargoVal ;
		private bool n75DETTasa ;
		private bool n76DETMntSujetoaRet ;
		private bool n77DETValRetPerc ;
		private bool n80SUBGlosaSTI ;
		private bool n81SUBOrdenSTI ;
		private bool n82SUBValSubtotSTI ;
		private bool n84DRGTpoMovDR ;
		private bool n85DRGTpoDR ;
		private bool n86DRGCodDR ;
		private bool n87DRGGlosaDR ;
		private bool n88DRGValorDR ;
		private bool n89DRGIndFactDR ;
		private bool n91MPCodMP ;
		private bool n92MPGlosaMP ;
		private bool n93MPOrdenMP ;
		private bool n94MPValorPago ;
		private bool n96REFIndGlobal ;
		private bool n97REFTpoDocRef ;
		private bool n98REFSerie ;
		private bool n99REFNroCFERef ;
		private bool n100REFRazonRef ;
		private bool n101REFFechaCFEref ;
		private string A5FEIDDocSerie ;
		private string A15FEEMIRznSoc ;
		private string A16FEEMINomComercial ;
		private string A17FEEMIGiroEmis ;
		private string A19FEEMICorreoEmisor ;
		private string A20FEEMIEmiSucursal ;
		private string A22FEEMIDomFiscal ;
		private string A23FEEMICiudad ;
		private string A24FEEMIDepartamento ;
		private string A26FERECCodPaisRecep ;
		private string A27FERECDocRecep ;
		private string A28FERECRznSocRecep ;
		private string A29FERECDirRecep ;
		private string A30FERECCiudadRecep ;
		private string A31FERECDeptoRecep ;
		private string A33FERECInfoAdicional ;
		private string A34FETOTTpoMoneda ;
		private string A18FEEMITelefono ;
		private string A52TOTCodRet ;
		private string A60DETIndAgenteResp ;
		private string A61DETNomItem ;
		private string A62DETDscItem ;
		private string A64DETUniMed ;
		private string A58DETCod ;
		private string A57DETTpoCod ;
		private string A74DETCodRet ;
		private string A80SUBGlosaSTI ;
		private string A84DRGTpoMovDR ;
		private string A87DRGGlosaDR ;
		private string A92MPGlosaMP ;
		private string A98REFSerie ;
		private string A100REFRazonRef ;
		/// <summary>
		/// dsDefault is the "Default" data store taken in either constructor. pr_default is created
		/// in initialize and is only usable after that call.
		/// </summary>
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers named by cursor (P000Z2 to P000Z13) and column. They are registered
		/// with DataStoreProvider in initialize, written by getResults, and read by executePrivate.
		/// </summary>
		private long[] P000Z2_A3FECabId ;
		private DateTime[] P000Z2_A2FEFechaAlta ;
		private long[] P000Z2_A1EmpresaId ;
		private short[] P000Z2_A4FEIDDocTipoCFE ;
		private bool[] P000Z2_n4FEIDDocTipoCFE ;
		private string[] P000Z2_A5FEIDDocSerie ;
		private bool[] P000Z2_n5FEIDDocSerie ;
		private int[] P000Z2_A6FEIDDocNro ;
		private bool[] P000Z2_n6FEIDDocNro ;
		private DateTime[] P000Z2_A7FEIDDocFchEmis ;
		private bool[] P000Z2_n7FEIDDocFchEmis ;
		private DateTime[] P000Z2_A9FEIDDocPeriodoDesde ;
		private bool[] P000Z2_n9FEIDDocPeriodoDesde ;
		private DateTime[] P000Z2_A10FEIDDocPeriodoHasta ;
		private bool[] P000Z2_n10FEIDDocPeriodoHasta ;
		private short[] P000Z2_A11FEIDDocMntBruto ;
		private bool[] P000Z2_n11FEIDDocMntBruto ;
		private short[] P000Z2_A12FEIDDocFmaPago ;
		private bool[] P000Z2_n12FEIDDocFmaPago ;
		private DateTime[] P000Z2_A13FEIDDocFchVenc ;
		private bool[] P000Z2_n13FEIDDocFchVenc ;
		private long[] P000Z2_A14FEEMIRUCEmisor ;
		private bool[] P000Z2_n14FEEMIRUCEmisor ;
		private string[] P000Z2_A15FEEMIRznSoc ;
		private bool[] P000Z2_n15FEEMIRznSoc ;
		private string[] P000Z2_A16FEEMINomComercial ;
		private bool[] P000Z2_n16FEEMINomComercial ;
		private string[] P000Z2_A17FEEMIGiroEmis ;
		private bool[] P000Z2_n17FEEMIGiroEmis ;
		private string[] P000Z2_A19FEEMICorreoEmisor ;
		private bool[] P000Z2_n19FEEMICorreoEmisor ;
		private string[] P000Z2_A20FEEMIEmiSucursal ;
		private bool[] P000Z2_n20FEEMIEmiSucursal ;
		private short[] P000Z2_A21FEEMICdgDGISucur ;
		private bool[] P000Z2_n21FEEMICdgDGISucur ;
		private string[] P000Z2_A22FEEMIDomFiscal ;
		private bool[] P000Z2_n22FEEMIDomFiscal ;
		private string[] P000Z2_A23FEEMICiudad ;
		private bool[] P000Z2_n23FEEMICiudad ;
		private string[] P000Z2_A24FEEMIDepartamento ;
		private bool[] P000Z2_n24FEEMIDepartamento ;
		private short[] P000Z2_A25FERECTipoDocRecep ;
		private bool[] P000Z2_n25FERECTipoDocRecep ;
		private string[] P000Z2_A26FERECCodPaisRecep ;
		private bool[] P000Z2_n26FERECCodPaisRecep ;
		private string[] P000Z2_A27FERECDocRecep ;
		private bool[] P000Z2_n27FERECDocRecep ;
		private string[] P000Z2_A28FERECRznSocRecep ;
		private bool[] P000Z2_n28FERECRznSocRecep ;
		private string[] P000Z2_A29FERECDirRecep ;
		private bool[] P000Z2_n29FERECDirRecep ;
		private string[] P000Z2_A30FERECCiudadRecep ;
		private bool[] P000Z2_n30FERECCiudadRecep ;
		private string[] P000Z2_A31FERECDeptoRecep ;
		private bool[] P000Z2_n31FERECDeptoRecep ;
		private int[] P000Z2_A32FERECCP ;
		private bool[] P000Z2_n32FERECCP ;
		private string[] P000Z2_A33FERECInfoAdicional ;
		private bool[] P000Z2_n33FERECInfoAdicional ;
		private string[] P000Z2_A34FETOTTpoMoneda ;
		private bool[] P000Z2_n34FETOTTpoMoneda ;
		private decimal[] P000Z2_A35FETOTTpoCambio ;
		private bool[] P000Z2_n35FETOTTpoCambio ;
		private decimal[] P000Z2_A36FETOTMntNoGrv ;
		private bool[] P000Z2_n36FETOTMntNoGrv ;
		private decimal[] P000Z2_A37FETOTMntExpoyAsim ;
		private bool[] P000Z2_n37FETOTMntExpoyAsim ;
		private decimal[] P000Z2_A38FETOTMntImpuestoPerc ;
		private bool[] P000Z2_n38FETOTMntImpuestoPerc ;
		private decimal[] P000Z2_A39FETOTMntIVaenSusp ;
		private bool[] P000Z2_n39FETOTMntIVaenSusp ;
		private decimal[] P000Z2_A40FETOTMntNetoIvaTasaMin ;
		private bool[] P000Z2_n40FETOTMntNetoIvaTasaMin ;
		private decimal[] P000Z2_A41FETOTMntNetoIVATasaBasica ;
		private bool[] P000Z2_n41FETOTMntNetoIVATasaBasica ;
		private decimal[] P000Z2_A42FETOTMntNetoIVAOtra ;
		private bool[] P000Z2_n42FETOTMntNetoIVAOtra ;
		private decimal[] P000Z2_A43FETOTIVATasaMin ;
		private bool[] P000Z2_n43FETOTIVATasaMin ;
		private decimal[] P000Z2_A44FETOTIVATasaBasica ;
		private bool[] P000Z2_n44FETOTIVATasaBasica ;
		private decimal[] P000Z2_A45FETOTMntIVATasaMin ;
		private bool[] P000Z2_n45FETOTMntIVATasaMin ;
		private decimal[] P000Z2_A46FETOTMntIVATasaBasica ;
		private bool[] P000Z2_n46FETOTMntIVATasaBasica ;
		private decimal[] P000Z2_A47FETOTMntIVAOtra ;
		private bool[] P000Z2_n47FETOTMntIVAOtra ;
		private decimal[] P000Z2_A48FETOTMntTotal ;
		private bool[] P000Z2_n48FETOTMntTotal ;
		private decimal[] P000Z2_A49FETOTMntTotRetenido ;
		private bool[] P000Z2_n49FETOTMntTotRetenido ;
		private short[] P000Z2_A50FETOTCantLinDet ;
		private bool[] P000Z2_n50FETOTCantLinDet ;
		private decimal[] P000Z2_A54FETOTMontoNF ;
		private bool[] P000Z2_n54FETOTMontoNF ;
		private decimal[] P000Z2_A55FETOTMntPagar ;
		private bool[] P000Z2_n55FETOTMntPagar ;
		private long[] P000Z3_A1EmpresaId ;
		private DateTime[] P000Z3_A2FEFechaAlta ;
		private long[] P000Z3_A3FECabId ;
		private string[] P000Z3_A18FEEMITelefono ;
		private long[] P000Z4_A1EmpresaId ;
		private DateTime[] P000Z4_A2FEFechaAlta ;
		private long[] P000Z4_A3FECabId ;
		private string[] P000Z4_A52TOTCodRet ;
		private decimal[] P000Z4_A53TOTValRetPerc ;
		private short[] P000Z4_A164TOTRetencPercepsId ;
		private long[] P000Z5_A1EmpresaId ;
		private DateTime[] P000Z5_A2FEFechaAlta ;
		private long[] P000Z5_A3FECabId ;
		private short[] P000Z5_A56DETNroLinDet ;
		private short[] P000Z5_A59DETIndFact ;
		private bool[] P000Z5_n59DETIndFact ;
		private string[] P000Z5_A60DETIndAgenteResp ;
		private bool[] P000Z5_n60DETIndAgenteResp ;
		private string[] P000Z5_A61DETNomItem ;
		private bool[] P000Z5_n61DETNomItem ;
		private string[] P000Z5_A62DETDscItem ;
		private bool[] P000Z5_n62DETDscItem ;
		private decimal[] P000Z5_A63DETCantidad ;
		private bool[] P000Z5_n63DETCantidad ;
		private string[] P000Z5_A64DETUniMed ;
		private bool[] P000Z5_n64DETUniMed ;
		private decimal[] P000Z5_A65DETPrecioUnitario ;
		private bool[] P000Z5_n65DETPrecioUnitario ;
		private decimal[] P000Z5_A66DETDescuentoPct ;
		private bool[] P000Z5_n66DETDescuentoPct ;
		private decimal[] P000Z5_A67DETDescuentoMonto ;
		private bool[] P000Z5_n67DETDescuentoMonto ;
		private decimal[] P000Z5_A70DETRecargoPct ;
		private bool[] P000Z5_n70DETRecargoPct ;
		private decimal[] P000Z5_A71DETRecargoMnt ;
		private bool[] P000Z5_n71DETRecargoMnt ;
		private decimal[] P000Z5_A78DETMontoItem ;
		private bool[] P000Z5_n78DETMontoItem ;
		private long[] P000Z6_A1EmpresaId ;
		private DateTime[] P000Z6_A2FEFechaAlta ;
		private long[] P000Z6_A3FECabId ;
		private short[] P000Z6_A56DETNroLinDet ;
		private string[] P000Z6_A58DETCod ;
		private bool[] P000Z6_n58DETCod ;
		private string[] P000Z6_A57DETTpoCod ;
		private short[] P000Z6_A165DETCodItemId ;
		private long[] P000Z7_A1EmpresaId ;
		private DateTime[] P000Z7_A2FEFechaAlta ;
		private long[] P000Z7_A3FECabId ;
		private short[] P000Z7_A56DETNroLinDet ;
		private short[] P000Z7_A68DETDescTipo ;
		private decimal[] P000Z7_A69DETDescVal ;
		private bool[] P000Z7_n69DETDescVal ;
		private short[] P000Z7_A166DETDescId ;
		private long[] P000Z8_A1EmpresaId ;
		private DateTime[] P000Z8_A2FEFechaAlta ;
		private long[] P000Z8_A3FECabId ;
		private short[] P000Z8_A56DETNroLinDet ;
		private short[] P000Z8_A72DETRecargoTipo ;
		private decimal[] P000Z8_A73DETRecargoVal ;
		private bool[] P000Z8_n73DETRecargoVal ;
		private short[] P000Z8_A167DetRecargoId ;
		private long[] P000Z9_A1EmpresaId ;
		private DateTime[] P000Z9_A2FEFechaAlta ;
		private long[] P000Z9_A3FECabId ;
		private short[] P000Z9_A56DETNroLinDet ;
		private string[] P000Z9_A74DETCodRet ;
		private decimal[] P000Z9_A75DETTasa ;
		private bool[] P000Z9_n75DETTasa ;
		private decimal[] P000Z9_A76DETMntSujetoaRet ;
		private bool[] P000Z9_n76DETMntSujetoaRet ;
		private decimal[] P000Z9_A77DETValRetPerc ;
		private bool[] P000Z9_n77DETValRetPerc ;
		private short[] P000Z9_A168DetRetPercId ;
		private long[] P000Z10_A1EmpresaId ;
		private DateTime[] P000Z10_A2FEFechaAlta ;
		private long[] P000Z10_A3FECabId ;
		private short[] P000Z10_A79SUBNroSTI ;
		private string[] P000Z10_A80SUBGlosaSTI ;
		private bool[] P000Z10_n80SUBGlosaSTI ;
		private short[] P000Z10_A81SUBOrdenSTI ;
		private bool[] P000Z10_n81SUBOrdenSTI ;
		private decimal[] P000Z10_A82SUBValSubtotSTI ;
		private bool[] P000Z10_n82SUBValSubtotSTI ;
		private long[] P000Z11_A1EmpresaId ;
		private DateTime[] P000Z11_A2FEFechaAlta ;
		private long[] P000Z11_A3FECabId ;
		private short[] P000Z11_A83DRGNroLinDR ;
		private string[] P000Z11_A84DRGTpoMovDR ;
		private bool[] P000Z11_n84DRGTpoMovDR ;
		private short[] P000Z11_A85DRGTpoDR ;
		private bool[] P000Z11_n85DRGTpoDR ;
		private short[] P000Z11_A86DRGCodDR ;
		private bool[] P000Z11_n86DRGCodDR ;
		private string[] P000Z11_A87DRGGlosaDR ;
		private bool[] P000Z11_n87DRGGlosaDR ;
		private decimal[] P000Z11_A88DRGValorDR ;
		private bool[] P000Z11_n88DRGValorDR ;
		private short[] P000Z11_A89DRGIndFactDR ;
		private bool[] P000Z11_n89DRGIndFactDR ;
		private long[] P000Z12_A1EmpresaId ;
		private DateTime[] P000Z12_A2FEFechaAlta ;
		private long[] P000Z12_A3FECabId ;
		private short[] P000Z12_A90MPNroLinMP ;
		private short[] P000Z12_A91MPCodMP ;
		private bool[] P000Z12_n91MPCodMP ;
		private string[] P000Z12_A92MPGlosaMP ;
		private bool[] P000Z12_n92MPGlosaMP ;
		private short[] P000Z12_A93MPOrdenMP ;
		private bool[] P000Z12_n93MPOrdenMP ;
		private decimal[] P000Z12_A94MPValorPago ;
		private bool[] P000Z12_n94MPValorPago ;
		private long[] P000Z13_A1EmpresaId ;
		private DateTime[] P000Z13_A2FEFechaAlta ;
		private long[] P000Z13_A3FECabId ;
		private short[] P000Z13_A95REFNroLinRef ;
		private short[] P000Z13_A96REFIndGlobal ;
		private bool[] P000Z13_n96REFIndGlobal ;
		private short[] P000Z13_A97REFTpoDocRef ;
		private bool[] P000Z13_n97REFTpoDocRef ;
		private string[] P000Z13_A98REFSerie ;
		private bool[] P000Z13_n98REFSerie ;
		private int[] P000Z13_A99REFNroCFERef ;
		private bool[] P000Z13_n99REFNroCFERef ;
		private string[] P000Z13_A100REFRazonRef ;
		private bool[] P000Z13_n100REFRazonRef ;
		private DateTime[] P000Z13_A101REFFechaCFEref ;
		private bool[] P000Z13_n101REFFechaCFEref ;
		private Sdtcfe_dgi_gub_uyCFEDefType aP3_cfe_dgi_gub_uyCFEDefType ;
		/// <summary>
		/// AV11 is the whole result handed to the caller. The other AV objects are the section or
		/// list entry currently being filled, and executePrivate creates them anew as it goes.
		/// </summary>
		private Sdtcfe_dgi_gub_uyIdDoc_Tck AV10cfe_dgi_gub_uyIdDoc_Tck ;
		private Sdtcfe_dgi_gub_uyCFEDefType AV11cfe_dgi_gub_uyCFEDefType ;
		private Sdtcfe_dgi_gub_uyEmisor AV12cfe_dgi_gub_uyEmisor ;
		private Sdtcfe_dgi_gub_uyReceptor_Tck AV16cfe_dgi_gub_uyReceptor_Tck ;
		private Sdtcfe_dgi_gub_uyTotales AV13cfe_dgi_gub_uyTotales ;
		private Sdtcfe_dgi_gub_uyTotales_RetencPercep AV17cfe_dgi_gub_uyTotalesRETPERC ;
		private Sdtcfe_dgi_gub_uyItem_Det_Fact AV18cfe_dgi_gub_uyItem_Det_Fact ;
		private Sdtcfe_dgi_gub_uyItem_Det_Fact_CodItem AV19cfe_dgi_gub_uyItem_Det_FactCodItem ;
		private Sdtcfe_dgi_gub_uyItem_Det_Fact_SubDescuento AV20cfe_dgi_gub_uyItem_Det_FactSubDescuentos ;
		private Sdtcfe_dgi_gub_uyItem_Det_Fact_SubRecargo AV21cfe_dgi_gub_uyItem_Det_FactSubRecargos ;
		private Sdtcfe_dgi_gub_uyRetPerc AV22cfe_dgi_gub_uyRetPerc ;
		private Sdtcfe_dgi_gub_uySubTotInfo AV23cfe_dgi_gub_uySubTotInfoItem ;
		private Sdtcfe_dgi_gub_uyDscRcgGlobal AV24cfe_dgi_gub_uyDscRcgGlobalItem ;
		private Sdtcfe_dgi_gub_uyMediosPago AV25cfe_dgi_gub_uyMediosPagoItem ;
		private Sdtcfe_dgi_gub_uyReferencia AV26cfe_dgi_gub_uyReferenciaItem ;
	}

	/// <summary>
	/// Cursor helper paired with facturabdaetckxml. It supplies the twelve query definitions and,
	/// after each fetch, copies the row into the buffers that initialize registered for that cursor
	/// index.
	/// </summary>
	public class facturabdaetckxml__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns one ForEachCursor per definition in def order. Cursor index n used in
		/// executePrivate is def[n]: 0 is P000Z2, 1 is P000Z3, and so on up to 11 for P000Z13.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Ensures def is built before it is indexed below.
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new ForEachCursor(def[4])
			,new ForEachCursor(def[5])
			,new ForEachCursor(def[6])
			,new ForEachCursor(def[7])
			,new ForEachCursor(def[8])
			,new ForEachCursor(def[9])
			,new ForEachCursor(def[10])
			,new ForEachCursor(def[11])
			};
		}

		/// <summary>
		/// Static, so the definitions are shared by every helper instance and built once per
		/// process.
		/// </summary>
		private static CursorDef[] def ;
		/// <summary>
		/// Builds def on the first call while it is null and leaves it unchanged afterwards.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// The header query filters on FECabId, EmpresaId and FEFechaAlta. The eight
				// header-level child queries filter on EmpresaId, FEFechaAlta and FECabId. The
				// four per-line queries (P000Z6 to P000Z9) also filter on DETNroLinDet. Each
				// query's parameter order must match the value order in the matching
				// pr_default.execute call.
				def = new CursorDef[] {
					new CursorDef("P000Z2", "SELECT [FECabId], [FEFechaAlta], [EmpresaId], [FEIDDocTipoCFE], [FEIDDocSerie], [FEIDDocNro], [FEIDDocFchEmis], [FEIDDocPeriodoDesde], [FEIDDocPeriodoHasta], [FEIDDocMntBruto], [FEIDDocFmaPago], [FEIDDocFchVenc], [FEEMIRUCEmisor], [FEEMIRznSoc], [FEEMINomComercial], [FEEMIGiroEmis], [FEEMICorreoEmisor], [FEEMIEmiSucursal], [FEEMICdgDGISucur], [FEEMIDomFiscal], [FEEMICiudad], [FEEMIDepartamento], [FERECTipoDocRecep], [FERECCodPaisRecep], [FERECDocRecep], [FERECRznSocRecep], [FERECDirRecep], [FERECCiudadRecep], [FERECDeptoRecep], [FERECCP], [FERECInfoAdicional], [FETOTTpoMoneda], [FETOTTpoCambio], [FETOTMntNoGrv], [FETOTMntExpoyAsim], [FETOTMntImpuestoPerc], [FETOTMntIVaenSusp], [FETOTMntNetoIvaTasaMin], [FETOTMntNetoIVATasaBasica], [FETOTMntNetoIVAOtra], [FETOTIVATasaMin], [FETOTIVATasaBasica], [FETOTMntIVATasaMin], [FETOTMntIVATasaBasica], [FETOTMntIVAOtra], [FETOTMntTotal], [FETOTMntTotRetenido], [FETOTCantLinDet], [FETOTMontoNF], [FETOTMntPagar] FROM [FACTURAETCK] WITH (NOLOCK) WHERE [FECabId] = @AV9FECabId and [EmpresaId] = @AV27EmpresaId and [FEFechaAlta] = @AV28FEFechaAlta ORDER BY [FECabId], [EmpresaId], [FEFechaAlta], [FEIDDocTipoCFE]",true, GxErrorMask.GX_NOMASK, false, this,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P000Z3", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [FEEMITelefono] FROM [FACTURAETCKFEEMITELEFONO] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId]",true, GxErrorMask.GX_NOMASK, false, this,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P000Z4", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [TOTCodRet], [TOTValRetPerc], [TOTRetencPercepsId] FROM [FACTURATCKTOTRETPERC] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId]",true, GxErrorMask.GX_NOMASK, false, this,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P000Z5", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DETIndFact], [DETIndAgenteResp], [DETNomItem], [DETDscItem], [DETCantidad], [DETUniMed], [DETPrecioUnitario], [DETDescuentoPct], [DETDescuentoMonto], [DETRecargoPct], [DETRecargoMnt], [DETMontoItem] FROM [FACTURAETCKDET] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet]",true, GxErrorMask.GX_NOMASK, false, this,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P000Z6", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DETCod], [DETTpoCod], [DETCodItemId] FROM [FACTURAETCKDETCODITEMS] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId and [DETNroLinDet] = @DETNroLinDet ORDER BY [DETNroLinDet], [EmpresaId], [FEFechaAlta], [FECabId], [DETCodItemId]",true, GxErrorMask.GX_NOMASK, false, this,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P000Z7", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DETDescTipo], [DETDescVal], [DETDescId] FROM [FACTURAETCKDETDESC] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId and [DETNroLinDet] = @DETNroLinDet ORDER BY [DETNroLinDet], [EmpresaId], [FEFechaAlta], [FECabId], [DETDescId]",true, GxErrorMask.GX_NOMASK, false, this,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P000Z8", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DETRecargoTipo], [DETRecargoVal], [DetRecargoId] FROM [FACTURAETCKDETRECARGOS] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId and [DETNroLinDet] = @DETNroLinDet ORDER BY [DETNroLinDet], [EmpresaId], [FEFechaAlta], [FECabId], [DetRecargoId]",true, GxErrorMask.GX_NOMASK, false, this,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P000Z9", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DETCodRet], [DETTasa], [DETMntSujetoaRet], [DETValRetPerc], [DetRetPercId] FROM [FACTURAETCTDETRETENCPERCEP] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId and [DETNroLinDet] = @DETNroLinDet ORDER BY [DETNroLinDet], [EmpresaId], [FEFechaAlta], [FECabId], [DetRetPercId]",true, GxErrorMask.GX_NOMASK, false, this,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P000Z10", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [SUBNroSTI], [SUBGlosaSTI], [SUBOrdenSTI], [SUBValSubtotSTI] FROM [FACTURASTI] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [SUBNroSTI]",true, GxErrorMask.GX_NOMASK, false, this,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P000Z11", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [DRGNroLinDR], [DRGTpoMovDR], [DRGTpoDR], [DRGCodDR], [DRGGlosaDR], [DRGValorDR], [DRGIndFactDR] FROM [FACTURADRG] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [DRGNroLinDR]",true, GxErrorMask.GX_NOMASK, false, this,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P000Z12", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [MPNroLinMP], [MPCodMP], [MPGlosaMP], [MPOrdenMP], [MPValorPago] FROM [FACTURAMP] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [MPNroLinMP]",true, GxErrorMask.GX_NOMASK, false, this,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P000Z13", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [REFNroLinRef], [REFIndGlobal], [REFTpoDocRef], [REFSerie], [REFNroCFERef], [REFRazonRef], [REFFechaCFEref] FROM [FACTURAREF] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [REFNroLinRef]",true, GxErrorMask.GX_NOMASK, false, this,100, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Called after each fetch with the cursor index. It copies columns by their 1-based SELECT
		/// position into element 0 of the matching buffer and sets each null flag to false. Column
		/// numbers and buf indexes drift apart once flags appear, so both must be kept in step with
		/// the SELECT list and the initialize arrays.
		/// </summary>
		public void getResults( int cursor ,
			IFieldGetter rslt ,
			Object[] buf )
		{
			// Each case returns after filling its buffers; an index outside 0 to 11 matches no
			// case and writes nothing.
			switch ( cursor )
			{
					// Header row from P000Z2. Column 5 (FEIDDocSerie) goes to buf[5], but column 6
					// (FEIDDocNro) goes to buf[7], because buf[6] is the flag for the series; each
					// flag pushes later buf indexes up by one. FEFechaAlta is read with
					// getGXDateTime, and the other dates with getGXDate.
					case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((bool[]) buf[4])[0] = false;
					((string[]) buf[5])[0] = rslt.getVarchar(5);
					((bool[]) buf[6])[0] = false;
					((int[]) buf[7])[0] = rslt.getInt(6);
					((bool[]) buf[8])[0] = false;
					((DateTime[]) buf[9])[0] = rslt.getGXDate(7);
					((bool[]) buf[10])[0] = false;
					((DateTime[]) buf[11])[0] = rslt.getGXDate(8);
					((bool[]) buf[12])[0] = false;
					((DateTime[]) buf[13])[0] = rslt.getGXDate(9);
					((bool[]) buf[14])[0] = false;
					((short[]) buf[15])[0] = rslt.getShort(10);
					((bool[]) buf[16])[0] = false;
					((short[]) buf[17])[0] = rslt.getShort(11);
					((bool[]) buf[18])[0] = false;
					((DateTime[]) buf[19])[0] = rslt.getGXDate(12);
					((bool[]) buf[20])[0] = false;
					((long[]) buf[21])[0] = rslt.getLong(13);
					((bool[]) buf[22])[0] = false;
					((string[]) buf[23])[0] = rslt.getVarchar(14);
					((bool[]) buf[24])[0] = false;
					((string[]) buf[25])[0] = rslt.getVarchar(15);
					((bool[]) buf[26])[0] = false;
					((string[]) buf[27])[0] = rslt.getVarchar(16);
					((bool[]) buf[28])[0] = false;
					((string[]) buf[29])[0] = rslt.getVarchar(17);
					((bool[]) buf[30])[0] = false;
					((string[]) buf[31])[0] = rslt.getVarchar(18);
					((bool[]) buf[32])[0] = false;
					((short[]) buf[33])[0] = rslt.getShort(19);
					((bool[]) buf[34])[0] = false;
					((string[]) buf[35])[0] = rslt.getVarchar(20);
					((bool[]) buf[36])[0] = false;
					((string[]) buf[37])[0] = rslt.getVarchar(21);
					((bool[]) buf[38])[0] = false;
					((string[]) buf[39])[0] = rslt.getVarchar(22);
					((bool[]) buf[40])[0] = false;
					((short[]) buf[41])[0] = rslt.getShort(23);
					((bool[]) buf[42])[0] = false;
					((string[]) buf[43])[0] = rslt.getVarchar(24);
					((bool[]) buf[44])[0] = false;
					((string[]) buf[45])[0] = rslt.getVarchar(25);
					((bool[]) buf[46])[0] = false;
					((string[]) buf[47])[0] = rslt.getVarchar(26);
					((bool[]) buf[48])[0] = false;
					((string[]) buf[49])[0] = rslt.getVarchar(27);
					((bool[]) buf[50])[0] = false;
					((string[]) buf[51])[0] = rslt.getVarchar(28);
					((bool[]) buf[52])[0] = false;
					((string[]) buf[53])[0] = rslt.getVarchar(29);
					((bool[]) buf[54])[0] = false;
					((int[]) buf[55])[0] = rslt.getInt(30);
					((bool[]) buf[56])[0] = false;
					((string[]) buf[57])[0] = rslt.getVarchar(31);
					((bool[]) buf[58])[0] = false;
					((string[]) buf[59])[0] = rslt.getVarchar(32);
					((bool[]) buf[60])[0] = false;
					((decimal[]) buf[61])[0] = rslt.getDecimal(33);
					((bool[]) buf[62])[0] = false;
					((decimal[]) buf[63])[0] = rslt.getDecimal(34);
					((bool[]) buf[64])[0] = false;
					((decimal[]) buf[65])[0] = rslt.getDecimal(35);
					((bool[]) buf[66])[0] = false;
					((decimal[]) buf[67])[0] = rslt.getDecimal(36);
					((bool[]) buf[68])[0] = false;
					((decimal[]) buf[69])[0] = rslt.getDecimal(37);
					((bool[]) buf[70])[0] = false;
					((decimal[]) buf[71])[0] = rslt.getDecimal(38);
					((bool[]) buf[72])[0] = false;
					((decimal[]) buf[73])[0] = rslt.getDecimal(39);
					((bool[]) buf[74])[0] = false;
					((decimal[]) buf[75])[0] = rslt.getDecimal(40);
					((bool[]) buf[76])[0] = false;
					((decimal[]) buf[77])[0] = rslt.getDecimal(41);
					((bool[]) buf[78])[0] = false;
					((decimal[]) buf[79])[0] = rslt.getDecimal(42);
					((bool[]) buf[80])[0] = false;
					((decimal[]) buf[81])[0] = rslt.getDecimal(43);
					((bool[]) buf[82])[0] = false;
					((decimal[]) buf[83])[0] = rslt.getDecimal(44);
					((bool[]) buf[84])[0] = false;
					((decimal[]) buf[85])[0] = rslt.getDecimal(45);
					((bool[]) buf[86])[0] = false;
					((decimal[]) buf[87])[0] = rslt.getDecimal(46);
					((bool[]) buf[88])[0] = false;
					((decimal[]) buf[89])[0] = rslt.getDecimal(47);
					((bool[]) buf[90])[0] = false;
					((short[]) buf[91])[0] = rslt.getShort(48);
					((bool[]) buf[92])[0] = false;
					((decimal[]) buf[93])[0] = rslt.getDecimal(49);
					((bool[]) buf[94])[0] = false;
					((decimal[]) buf[95])[0] = rslt.getDecimal(50);
					((bool[]) buf[96])[0] = false;
					return;
				// Phone rows from P000Z3: the three keys and the phone text, with no flags.
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					return;
				// Totals retention rows from P000Z4: the code as varchar, the value as decimal and
				// the row id as short, all without flags.
				case 2 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((decimal[]) buf[4])[0] = rslt.getDecimal(5);
					((short[]) buf[5])[0] = rslt.getShort(6);
					return;
				// Detail lines from P000Z5. The line number goes into buf[3], and from DETIndFact
				// on, each value is followed by its flag.
				case 3 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((bool[]) buf[5])[0] = false;
					((string[]) buf[6])[0] = rslt.getVarchar(6);
					((bool[]) buf[7])[0] = false;
					((string[]) buf[8])[0] = rslt.getVarchar(7);
					((bool[]) buf[9])[0] = false;
					((string[]) buf[10])[0] = rslt.getVarchar(8);
					((bool[]) buf[11])[0] = false;
					((decimal[]) buf[12])[0] = rslt.getDecimal(9);
					((bool[]) buf[13])[0] = false;
					((string[]) buf[14])[0] = rslt.getVarchar(10);
					((bool[]) buf[15])[0] = false;
					((decimal[]) buf[16])[0] = rslt.getDecimal(11);
					((bool[]) buf[17])[0] = false;
					((decimal[]) buf[18])[0] = rslt.getDecimal(12);
					((bool[]) buf[19])[0] = false;
					((decimal[]) buf[20])[0] = rslt.getDecimal(13);
					((bool[]) buf[21])[0] = false;
					((decimal[]) buf[22])[0] = rslt.getDecimal(14);
					((bool[]) buf[23])[0] = false;
					((decimal[]) buf[24])[0] = rslt.getDecimal(15);
					((bool[]) buf[25])[0] = false;
					((decimal[]) buf[26])[0] = rslt.getDecimal(16);
					((bool[]) buf[27])[0] = false;
					return;
				// Item codes from P000Z6: only the code has a flag, while the code type and the
				// item id do not.
				case 4 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					((bool[]) buf[5])[0] = false;
					((string[]) buf[6])[0] = rslt.getVarchar(6);
					((short[]) buf[7])[0] = rslt.getShort(7);
					return;
				// Sub-discount rows from P000Z7; of the non-key columns, only the value carries a
				// flag.
				case 5 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((decimal[]) buf[5])[0] = rslt.getDecimal(6);
					((bool[]) buf[6])[0] = false;
					((short[]) buf[7])[0] = rslt.getShort(7);
					return;
				// Sub-surcharge rows from P000Z8, with the same layout as the sub-discount case
				// above.
				case 6 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((decimal[]) buf[5])[0] = rslt.getDecimal(6);
					((bool[]) buf[6])[0] = false;
					((short[]) buf[7])[0] = rslt.getShort(7);
					return;
				// Line retention rows from P000Z9. The code has no flag; the rate, subject amount
				// and value each have one; and the row id lands in buf[11].
				case 7 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					((decimal[]) buf[5])[0] = rslt.getDecimal(6);
					((bool[]) buf[6])[0] = false;
					((decimal[]) buf[7])[0] = rslt.getDecimal(7);
					((bool[]) buf[8])[0] = false;
					((decimal[]) buf[9])[0] = rslt.getDecimal(8);
					((bool[]) buf[10])[0] = false;
					((short[]) buf[11])[0] = rslt.getShort(9);
					return;
				// Subtotal rows from P000Z10: the number has no flag, while gloss, order and value
				// each have one.
				case 8 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					((bool[]) buf[5])[0] = false;
					((short[]) buf[6])[0] = rslt.getShort(6);
					((bool[]) buf[7])[0] = false;
					((decimal[]) buf[8])[0] = rslt.getDecimal(7);
					((bool[]) buf[9])[0] = false;
					return;
				// Global discount or surcharge rows from P000Z11: the line number has no flag,
				// while each of the other six columns has one.
				case 9 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					((bool[]) buf[5])[0] = false;
					((short[]) buf[6])[0] = rslt.getShort(6);
					((bool[]) buf[7])[0] = false;
					((short[]) buf[8])[0] = rslt.getShort(7);
					((bool[]) buf[9])[0] = false;
					((string[]) buf[10])[0] = rslt.getVarchar(8);
					((bool[]) buf[11])[0] = false;
					((decimal[]) buf[12])[0] = rslt.getDecimal(9);
					((bool[]) buf[13])[0] = false;
					((short[]) buf[14])[0] = rslt.getShort(10);
					((bool[]) buf[15])[0] = false;
					return;
				// Payment-method rows from P000Z12: the line number has no flag, while code,
				// gloss, order and value each have one.
				case 10 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((bool[]) buf[5])[0] = false;
					((string[]) buf[6])[0] = rslt.getVarchar(6);
					((bool[]) buf[7])[0] = false;
					((short[]) buf[8])[0] = rslt.getShort(7);
					((bool[]) buf[9])[0] = false;
					((decimal[]) buf[10])[0] = rslt.getDecimal(8);
					((bool[]) buf[11])[0] = false;
					return;
				// Reference rows from P000Z13. The reference date is read with getGXDate into
				// buf[14], and its flag is in buf[15].
				case 11 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((bool[]) buf[5])[0] = false;
					((short[]) buf[6])[0] = rslt.getShort(6);
					((bool[]) buf[7])[0] = false;
					((string[]) buf[8])[0] = rslt.getVarchar(7);
					((bool[]) buf[9])[0] = false;
					((int[]) buf[10])[0] = rslt.getInt(8);
					((bool[]) buf[11])[0] = false;
					((string[]) buf[12])[0] = rslt.getVarchar(9);
					((bool[]) buf[13])[0] = false;
					((DateTime[]) buf[14])[0] = rslt.getGXDate(10);
					((bool[]) buf[15])[0] = false;
					return;
			}
		}

	}

}

/*
 * Consults a remote service about pending envelopes ("Sobre" rows) and records each answer.
 * executePrivate walks cursor 0, which takes the current server time as its parameter. For each
 * envelope it builds a ConsultaCFE request from the receptor id and the stored token, sends it
 * through calldgiwebservice with the company's certificate name, and parses the reply as an
 * ACKCFE. When the reply reports CFEs in the envelope, S1270 applies each detail to the matching
 * invoice headers, and S1161 flags a pending summary for each header's summary date. The envelope
 * row then stores the reply or error text, and everything is committed once at the end.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.ServiceModel;
namespace GeneXus.Programs {
	public class consultarsobrespendientes : GXProcedure {
		private short A4FEIDDocTipoCFE ;
		private int AV25GXV1 ;
		private int A6FEIDDocNro ;
		private int AV28GXV2 ;
		private int GX_INS37 ;
		private long A157SobreId ;
		private long A1EmpresaId ;
		private long A197SobreIdReceptor ;
		/// <summary>
		/// Copied from the current envelope row so that S1270 and S1161 filter by these values even
		/// after their own cursors overwrite A157SobreId and A1EmpresaId.
		/// </summary>
		private long AV13SobreId ;
		private long AV19EmpresaID ;
		private long A3FECabId ;
		private string scmdbuf ;
		private string A210SobreEstado ;
		private string Gx_emsg ;
		private DateTime AV18fechaHoraActual ;
		private DateTime A199SobreConsultaFechaHora ;
		private DateTime AV15FECabFechaResumen ;
		private DateTime A212ResumenPendienteFecha ;
		private DateTime A2FEFechaAlta ;
		private DateTime A104FECabFechaResumen ;
		private bool A200SobreConsultaRealizada ;
		private bool n157SobreId ;
		/// <summary>
		/// Checked after each subroutine call; when true, the caller closes its open cursor and
		/// stops early.
		/// </summary>
		private bool returnInSub ;
		private bool A213ResumenPendienteGenerar ;
		private bool n6FEIDDocNro ;
		private bool n5FEIDDocSerie ;
		private bool n4FEIDDocTipoCFE ;
		private bool n104FECabFechaResumen ;
		private bool n222FERechazoGlosa ;
		private string A211SobreConsultaRespuestaDGI ;
		private string AV10errormsg ;
		private string A198SobreConsultaParm ;
		private string AV20CertName ;
		private string AV21CNCertName ;
		private string A5FEIDDocSerie ;
		private string A222FERechazoGlosa ;
		private string A221FERechazoMotivo ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that cursor 0 fills with the current row. Each n-prefixed bool goes
		/// with the value of the same name and is passed alongside it to the cursors.
		/// </summary>
		private string[] P000B2_A210SobreEstado ;
		private DateTime[] P000B2_A199SobreConsultaFechaHora ;
		private bool[] P000B2_A200SobreConsultaRealizada ;
		private long[] P000B2_A157SobreId ;
		private bool[] P000B2_n157SobreId ;
		private long[] P000B2_A1EmpresaId ;
		private long[] P000B2_A197SobreIdReceptor ;
		private string[] P000B2_A198SobreConsultaParm ;
		private string[] P000B2_A211SobreConsultaRespuestaDGI ;
		private DateTime[] P000B4_A212ResumenPendienteFecha ;
		private long[] P000B4_A1EmpresaId ;
		private bool[] P000B4_A213ResumenPendienteGenerar ;
		private long[] P000B6_A3FECabId ;
		private DateTime[] P000B6_A2FEFechaAlta ;
		private long[] P000B6_A1EmpresaId ;
		private int[] P000B6_A6FEIDDocNro ;
		private bool[] P000B6_n6FEIDDocNro ;
		private string[] P000B6_A5FEIDDocSerie ;
		private bool[] P000B6_n5FEIDDocSerie ;
		private short[] P000B6_A4FEIDDocTipoCFE ;
		private bool[] P000B6_n4FEIDDocTipoCFE ;
		private long[] P000B6_A157SobreId ;
		private bool[] P000B6_n157SobreId ;
		private DateTime[] P000B6_A104FECabFechaResumen ;
		private bool[] P000B6_n104FECabFechaResumen ;
		private SdtConsultaCFE AV8ConsultaCFE ;
		private SdtWS_eFacturaData AV9WS_eFacturaData ;
		private SdtWS_eFacturaData AV16WS_eFacturaDataResult ;
		private SdtACKCFE AV11ACKCFE ;
		private SdtACKCFE_Det AV12ACKCFE_Det ;
		private SdtACKMotivosRechazoCF AV17MotivosRechazoCF ;
		/// <summary>
		/// Standalone entry point: builds its own context and data stores, and IsMain makes cleanup
		/// close the connections afterwards.
		/// </summary>
		public consultarsobrespendientes( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		/// <summary>
		/// Used when another program calls this one: it shares the caller's context, and IsMain
		/// false leaves the connections open on cleanup.
		/// </summary>
		public consultarsobrespendientes( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must come first, because it creates pr_default and the row buffers that
		/// executePrivate reads.
		/// </summary>
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the procedure on the thread pool with a fresh, initialized instance, so the caller
		/// does not wait for it to finish and gets no result.
		/// </summary>
		public void executeSubmit( )
		{
			consultarsobrespendientes objconsultarsobrespendientes;
			objconsultarsobrespendientes = new consultarsobrespendientes();
			objconsultarsobrespendientes.context.SetSubmitInitialConfig(context);
			objconsultarsobrespendientes.initialize();
			// executePrivateCatch is bound to this instance, but it runs executePrivate on the
			// queued object passed in as state.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objconsultarsobrespendientes);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((consultarsobrespendientes)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs under the "Design" source, then rethrows on the worker thread.
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P000B2 */
			AV18fechaHoraActual = DateTimeUtil.ServerNow( context, "DEFAULT");
			pr_default.execute(0, new Object[] {AV18fechaHoraActual});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A210SobreEstado = P000B2_A210SobreEstado[0];
				A199SobreConsultaFechaHora = P000B2_A199SobreConsultaFechaHora[0];
				A200SobreConsultaRealizada = P000B2_A200SobreConsultaRealizada[0];
				A157SobreId = P000B2_A157SobreId[0];
				n157SobreId = P000B2_n157SobreId[0];
				A1EmpresaId = P000B2_A1EmpresaId[0];
				A197SobreIdReceptor = P000B2_A197SobreIdReceptor[0];
				A198SobreConsultaParm = P000B2_A198SobreConsultaParm[0];
				A211SobreConsultaRespuestaDGI = P000B2_A211SobreConsultaRespuestaDGI[0];
				// A new request for each envelope, so no receptor or token carries over from the
				// previous row.
				AV8ConsultaCFE = new SdtConsultaCFE(context);
				AV13SobreId = A157SobreId;
				AV19EmpresaID = A1EmpresaId;
				// The certificate name depends on the company. CNCertName is one global parameter,
				// read again for every row.
				new prcgetcertname(context ).execute(  AV19EmpresaID, out  AV20CertName) ;
				new prcgetparm(context ).execute( "CNCertName", out  AV21CNCertName) ;
				AV8ConsultaCFE.gxTpr_Idreceptor = A197SobreIdReceptor;
				AV8ConsultaCFE.gxTpr_Token = A198SobreConsultaParm;
				AV9WS_eFacturaData.gxTpr_Xmldata = AV8ConsultaCFE.ToXml(false, true, "ConsultaCFE", "http://cfe.dgi.gub.uy");
				try
				{
					// On success, the reply XML becomes the text stored on the envelope.
					new calldgiwebservice(context ).execute(  3,  AV9WS_eFacturaData,  AV20CertName,  AV21CNCertName, out  AV16WS_eFacturaDataResult) ;
					A211SobreConsultaRespuestaDGI = AV16WS_eFacturaDataResult.gxTpr_Xmldata;
				}
				catch ( Exception e )
				{
					// The stored text combines the request XML and the exception. The result is
					// reset to an empty object so the parse step below still has something to
					// read.
					AV10errormsg = e.ToString();
					AV10errormsg = "Respuesta invocar WS : " + AV9WS_eFacturaData.gxTpr_Xmldata + StringUtil.NewLine( ) + AV10errormsg;
					A211SobreConsultaRespuestaDGI = AV10errormsg;
					AV16WS_eFacturaDataResult = new SdtWS_eFacturaData(context);
				}
				try
				{
					// AV11ACKCFE is created once in initialize and reused for every envelope. If
					// parsing fails, the stored text is replaced by a message quoting both the
					// reply and the request.
					AV11ACKCFE.FromXml(AV16WS_eFacturaDataResult.gxTpr_Xmldata, "");
				}
				catch ( Exception e )
				{
					AV10errormsg = "Respuesta no valida : " + AV16WS_eFacturaDataResult.gxTpr_Xmldata + StringUtil.NewLine( ) + "para la entrada : " + AV9WS_eFacturaData.gxTpr_Xmldata;
					A211SobreConsultaRespuestaDGI = AV10errormsg;
				}
				GX_msglist.addItem("salida : "+A211SobreConsultaRespuestaDGI);
				GX_msglist.addItem("transforma : "+AV11ACKCFE.ToXml(false, true, "ACKCFE", "http://cfe.dgi.gub.uy"));
				// Only a reply whose cover reports CantEnSobre of 1 or more marks the envelope as
				// consulted and applies its details. Otherwise the flag keeps the value read from
				// cursor 0, and only the reply text changes.
				if ( AV11ACKCFE.gxTpr_Caratula.gxTpr_Cantensobre >= 1 )
				{
					A200SobreConsultaRealizada = true;
					AV25GXV1 = 1;
					// The collection is 1-based: Item(1) through Item(Count).
					while ( AV25GXV1 <= AV11ACKCFE.gxTpr_Ackcfe_det.Count )
					{
						AV12ACKCFE_Det = AV11ACKCFE.gxTpr_Ackcfe_det.Item(AV25GXV1);
						S1270 ();
						if (returnInSub)
						{
							pr_default.close(0);
							cleanup();
							return;
						}
						AV25GXV1 = AV25GXV1+1;
					}
				}
				/* Using cursor P000B3 */
				pr_default.execute(1, new Object[] {A200SobreConsultaRealizada, A211SobreConsultaRespuestaDGI, A1EmpresaId, n157SobreId, A157SobreId});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("Sobre");
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// All updates of the run are committed together here; cleanup then commits a second
			// time.
			context.CommitDataStores("consultarSobresPendientes");
			cleanup();
		}

		/// <summary>
		/// Flags the pending summary of company AV19EmpresaID for date AV15FECabFechaResumen so it
		/// will be generated. The loop body ends with break, so cursor 3 updates at most the first
		/// row that cursor 2 returns. If cursor 2 returns no row, nothing changes.
		/// </summary>
		protected void S1161( )
		{
			/* Using cursor P000B4 */
			pr_default.execute(2, new Object[] {AV19EmpresaID, AV15FECabFechaResumen});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A212ResumenPendienteFecha = P000B4_A212ResumenPendienteFecha[0];
				A1EmpresaId = P000B4_A1EmpresaId[0];
				A213ResumenPendienteGenerar = P000B4_A213ResumenPendienteGenerar[0];
				A213ResumenPendienteGenerar = true;
				/* Using cursor P000B5 */
				pr_default.execute(3, new Object[] {A213ResumenPendienteGenerar, A1EmpresaId, A212ResumenPendienteFecha});
				pr_default.close(3);
				dsDefault.SmartCacheProvider.SetUpdated("ResumenPendiente");
				break;
			}
			pr_default.close(2);
		}

		/// <summary>
		/// Applies one ACK detail to the invoice headers that cursor 4 matches by company,
		/// envelope, CFE type, series and number. For each match it sets the state, flags the
		/// summary for that header's summary date, and writes one rejection-reason row per motive
		/// in the detail.
		/// </summary>
		protected void S1270( )
		{
			GX_msglist.addItem("actualizar CFE");
			/* Using cursor P000B6 */
			pr_default.execute(4, new Object[] {AV19EmpresaID, AV13SobreId, AV12ACKCFE_Det.gxTpr_Tipocfe, AV12ACKCFE_Det.gxTpr_Serie, AV12ACKCFE_Det.gxTpr_Nrocfe});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A3FECabId = P000B6_A3FECabId[0];
				A2FEFechaAlta = P000B6_A2FEFechaAlta[0];
				A1EmpresaId = P000B6_A1EmpresaId[0];
				A6FEIDDocNro = P000B6_A6FEIDDocNro[0];
				n6FEIDDocNro = P000B6_n6FEIDDocNro[0];
				A5FEIDDocSerie = P000B6_A5FEIDDocSerie[0];
				n5FEIDDocSerie = P000B6_n5FEIDDocSerie[0];
				A4FEIDDocTipoCFE = P000B6_A4FEIDDocTipoCFE[0];
				n4FEIDDocTipoCFE = P000B6_n4FEIDDocTipoCFE[0];
				A157SobreId = P000B6_A157SobreId[0];
				n157SobreId = P000B6_n157SobreId[0];
				A104FECabFechaResumen = P000B6_A104FECabFechaResumen[0];
				n104FECabFechaResumen = P000B6_n104FECabFechaResumen[0];
				GX_msglist.addItem("encontro");
				// Only AE, CE and BE are passed on to prcmodificarestadocfe, each unchanged. Any
				// other state leaves the header's state as it is, but the summary flag and
				// rejection reasons below are still processed.
				if ( StringUtil.StrCmp(AV12ACKCFE_Det.gxTpr_Estado, "AE") == 0 )
				{
					GX_msglist.addItem("aceptado");
					new prcmodificarestadocfe(context ).execute(  A1EmpresaId,  A2FEFechaAlta,  A3FECabId,  "AE") ;
				}
				else
				{
					if ( StringUtil.StrCmp(AV12ACKCFE_Det.gxTpr_Estado, "CE") == 0 )
					{
						new prcmodificarestadocfe(context ).execute(  A1EmpresaId,  A2FEFechaAlta,  A3FECabId,  "CE") ;
					}
					else
					{
						if ( StringUtil.StrCmp(AV12ACKCFE_Det.gxTpr_Estado, "BE") == 0 )
						{
							new prcmodificarestadocfe(context ).execute(  A1EmpresaId,  A2FEFechaAlta,  A3FECabId,  "BE") ;
						}
					}
				}
				// The header's summary date decides which pending summary S1161 flags. A header
				// whose date is null passes whatever value cursor 4 left in the field.
				AV15FECabFechaResumen = A104FECabFechaResumen;
				S1161 ();
				if (returnInSub)
				{
					pr_default.close(4);
					returnInSub = true;
					return;
				}
				AV28GXV2 = 1;
				// One write through cursor 5 for each rejection motive; a detail with no motives
				// writes nothing.
				while ( AV28GXV2 <= AV12ACKCFE_Det.gxTpr_Motivosrechazocf.Count )
				{
					AV17MotivosRechazoCF = AV12ACKCFE_Det.gxTpr_Motivosrechazocf.Item(AV28GXV2);
					A222FERechazoGlosa = AV17MotivosRechazoCF.gxTpr_Glosa;
					// The glosa is always written as non-null, even when it is empty.
					n222FERechazoGlosa = false;
					A221FERechazoMotivo = AV17MotivosRechazoCF.gxTpr_Motivo;
					/* Using cursor P000B7 */
					pr_default.execute(5, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId, A221FERechazoMotivo, n222FERechazoGlosa, A222FERechazoGlosa});
					pr_default.close(5);
					dsDefault.SmartCacheProvider.SetUpdated("FacturaElectronicaMotivoDeRech");
					// A status of 1 from cursor 5 sets Gx_err to 1 with the GXM_noupdate message.
					// The loop still goes on to the next motive, so a failed write does not stop
					// processing.
					if ( (pr_default.getStatus(5) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					AV28GXV2 = AV28GXV2+1;
				}
				pr_default.readNext(4);
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Commits, closes the connections only when this instance owns its context (IsMain), and
		/// then exits.
		/// </summary>
		public void cleanup( )
		{
			context.CommitDataStores("consultarSobresPendientes");
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV18fechaHoraActual = DateTime.MinValue;
			scmdbuf = "";
			P000B2_A210SobreEstado = new string[] {""} ;
			P000B2_A199SobreConsultaFechaHora = new DateTime[] {DateTime.MinValue} ;
			P000B2_A200SobreConsultaRealizada = new bool[] {false} ;
			P000B2_A157SobreId = new long[1] ;
			P000B2_n157SobreId = new bool[] {false} ;
			P000B2_A1EmpresaId = new long[1] ;
			P000B2_A197SobreIdReceptor = new long[1] ;
			P000B2_A198SobreConsultaParm = new string[] {""} ;
			P000B2_A211SobreConsultaRespuestaDGI = new string[] {""} ;
			A210SobreEstado = "";
			A199SobreConsultaFechaHora = DateTime.MinValue;
			A198SobreConsultaParm = "";
			A211SobreConsultaRespuestaDGI = "";
			AV8ConsultaCFE = new SdtConsultaCFE(context);
			AV20CertName = "";
			AV21CNCertName = "";
			AV9WS_eFacturaData = new SdtWS_eFacturaData(context);
			AV16WS_eFacturaDataResult = new SdtWS_eFacturaData(context);
			AV10errormsg = "";
			AV11ACKCFE = new SdtACKCFE(context);
			AV12ACKCFE_Det = new SdtACKCFE_Det(context);
			AV15FECabFechaResumen = DateTime.MinValue;
			P000B4_A212ResumenPendienteFecha = new DateTime[] {DateTime.MinValue} ;
			P000B4_A1EmpresaId = new long[1] ;
			P000B4_A213ResumenPendienteGenerar = new bool[] {false} ;
			A212ResumenPendienteFecha = DateTime.MinValue;
			P000B6_A3FECabId = new long[1] ;
			P000B6_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P000B6_A1EmpresaId = new long[1] ;
			P000B6_A6FEIDDocNro = new int[1] ;
			P000B6_n6FEIDDocNro = new bool[] {false} ;
			P000B6_A5FEIDDocSerie = new string[] {""} ;
			P000B6_n5FEIDDocSerie = new bool[] {false} ;
			P000B6_A4FEIDDocTipoCFE = new short[1] ;
			P000B6_n4FEIDDocTipoCFE = new bool[] {false} ;
			P000B6_A157SobreId = new long[1] ;
			P000B6_n157SobreId = new bool[] {false} ;
			P000B6_A104FECabFechaResumen = new DateTime[] {DateTime.MinValue} ;
			P000B6_n104FECabFechaResumen = new bool[] {false} ;
			A2FEFechaAlta = DateTime.MinValue;
			A5FEIDDocSerie = "";
			A104FECabFechaResumen = DateTime.MinValue;
			AV17MotivosRechazoCF = new SdtACKMotivosRechazoCF(context);
			A222FERechazoGlosa = "";
			A221FERechazoMotivo = "";
			Gx_emsg = "";
			// The outer array is indexed by cursor number: 0 reads envelopes, 1 updates them, 2
			// reads summaries, 3 updates them, 4 reads headers and 5 writes rejection reasons. The
			// write cursors get empty buffer arrays because they return no columns. A buffer's
			// position in its inner array ties it to a result column, so changing the order would
			// put values into the wrong fields.
			pr_default = new DataStoreProvider(context, new consultarsobrespendientes__default(), new Object[][] {
				new Object[] {
				P000B2_A210SobreEstado, P000B2_A199SobreConsultaFechaHora, P000B2_A200SobreConsultaRealizada, P000B2_A157SobreId, P000B2_n157SobreId, P000B2_A1EmpresaId, P000B2_A197SobreIdReceptor, P000B2_A198SobreConsultaParm, P000B2_A211SobreConsultaRespuestaDGI
				}
				, new Object[] {
				}
				, new Object[] {
				P000B4_A212ResumenPendienteFecha, P000B4_A1EmpresaId, P000B4_A213ResumenPendienteGenerar
				}
				, new Object[] {
				}
				, new Object[] {
				P000B6_A3FECabId, P000B6_A2FEFechaAlta, P000B6_A1EmpresaId, P000B6_A6FEIDDocNro, P000B6_n6FEIDDocNro, P000B6_A5FEIDDocSerie, P000B6_n5FEIDDocSerie, P000B6_A4FEIDDocTipoCFE, P000B6_n4FEIDDocTipoCFE, P000B6_A157SobreId, 
				P000B6_n157SobreId, P000B6_A104FECabFechaResumen, P000B6_n104FECabFechaResumen
				}
				, new Object[] {
				}
				}
			);
			context.Gx_err = 0;
		}

	}

}

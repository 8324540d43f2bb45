/*
 * Declares GxUserType shapes bound to XML by their GxXml names. SdtConsultaCFE holds a receptor id
 * and a token, and SdtWS_eFacturaData wraps one xmlData string. SdtACKCFE is a tree of one
 * Caratula plus a collection of ACKCFE_Det entries, each with its own MotivosRechazoCF collection.
 * Values live in the GxUserType store through Get, Set and Obj.
 */
using System;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class SdtConsultaCFE : GxUserType
   {
      public SdtConsultaCFE( IGxContext context ) : base(context)
      {
      }

      [GxXml("IdReceptor")] public long gxTpr_Idreceptor { get => Get<long>(); set => Set(value); }
      [GxXml("Token")] public string gxTpr_Token { get => Get<string>(); set => Set(value); }
   }

   public class SdtWS_eFacturaData : GxUserType
   {
      public SdtWS_eFacturaData( IGxContext context ) : base(context)
      {
      }

      [GxXml("xmlData")] public string gxTpr_Xmldata { get => Get<string>(); set => Set(value); }
   }

   public class SdtACKCFE : GxUserType
   {
      public SdtACKCFE( IGxContext context ) : base(context)
      {
      }

      /// <summary>
      /// Getter-only nested members cannot be assigned, so callers fill the object or collection
      /// that Obj returns.
      /// </summary>
      [GxXml("Caratula")] public SdtACKCFE_Caratula gxTpr_Caratula => Obj<SdtACKCFE_Caratula>();
      [GxXml("ACKCFE_Det")] public GXBaseCollection<SdtACKCFE_Det> gxTpr_Ackcfe_det => Obj<GXBaseCollection<SdtACKCFE_Det>>();
   }

   public class SdtACKCFE_Caratula : GxUserType
   {
      public SdtACKCFE_Caratula( IGxContext context ) : base(context)
      {
      }

      [GxXml("CantenSobre")] public int gxTpr_Cantensobre { get => Get<int>(); set => Set(value); }
   }

   public class SdtACKCFE_Det : GxUserType
   {
      public SdtACKCFE_Det( IGxContext context ) : base(context)
      {
      }

      [GxXml("TipoCFE")] public short gxTpr_Tipocfe { get => Get<short>(); set => Set(value); }
      [GxXml("Serie")] public string gxTpr_Serie { get => Get<string>(); set => Set(value); }
      /// <summary>
      /// NroCFE is an int, so numbers up to 2147483647 fit. TipoCFE beside it is a short, capped at
      /// 32767.
      /// </summary>
      [GxXml("NroCFE")] public int gxTpr_Nrocfe { get => Get<int>(); set => Set(value); }
      [GxXml("Estado")] public string gxTpr_Estado { get => Get<string>(); set => Set(value); }
      /// <summary>
      /// Each detail has its own collection, so the MotivosRechazoCF entries are grouped per
      /// document rather than kept in one flat list.
      /// </summary>
      [GxXml("MotivosRechazoCF")] public GXBaseCollection<SdtACKMotivosRechazoCF> gxTpr_Motivosrechazocf => Obj<GXBaseCollection<SdtACKMotivosRechazoCF>>();
   }

   public class SdtACKMotivosRechazoCF : GxUserType
   {
      public SdtACKMotivosRechazoCF( IGxContext context ) : base(context)
      {
      }

      [GxXml("Motivo")] public string gxTpr_Motivo { get => Get<string>(); set => Set(value); }
      [GxXml("Glosa")] public string gxTpr_Glosa { get => Get<string>(); set => Set(value); }
   }
}

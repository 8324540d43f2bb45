using System;
namespace GeneXus.Programs {
   /// <summary>
   /// Gives the minimum VAT rate (IVATasa of kind "MIN") in force on the date given; 0 when none.
   /// </summary>
   public class prcgetivatasaminima : prcgetivatasabasica
   {
      public prcgetivatasaminima( IGxContext context ) : base(context, "MIN")
      {
      }

   }

}

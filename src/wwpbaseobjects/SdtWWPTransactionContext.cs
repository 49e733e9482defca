using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// The context that a WorkWithPlus page hands to the transaction it opens.
   /// </summary>
   public class SdtWWPTransactionContext : GxUserType
   {
      public SdtWWPTransactionContext( IGxContext context ) : base(context)
      {
      }
   }

}

using System;
using GeneXus.Application;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Returns the WorkWithPlus context that the web session holds under "WWPContext".
   /// </summary>
   public class loadwwpcontext
   {
      public loadwwpcontext( IGxContext context )
      {
         this.context = context;
      }

      public void execute( out SdtWWPContext aP0_WWPContext )
      {
         aP0_WWPContext = new SdtWWPContext(context);
         aP0_WWPContext.FromXml(context.GetSession().Get("WWPContext"), null, "", "");
      }

      private IGxContext context ;
   }

}

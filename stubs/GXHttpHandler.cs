// Stand-in for the GeneXus runtime's HTTP handler base, from which the business component derives.
// There is no HTTP request here: the host that serves one is not part of this project.
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Security {
   public enum GAMSecurityLevel
   {
      SecurityObject
   }

}

namespace GeneXus.Http {
   public abstract class GXHttpHandler
   {
      /// <summary>
      /// The context's current message list. A component that swaps the context's list for its
      /// own adds to its own through this property.
      /// </summary>
      public msglist GX_msglist
      {
         get {
            return context.GX_msglist ;
         }

      }

      protected object getParm( Object[] obj ,
                                int index )
      {
         return obj[index] ;
      }

      /// <summary>
      /// Sends the buffered response. The component writes none.
      /// </summary>
      protected void flushBuffer( )
      {
      }

      public abstract void webExecute( );

      protected abstract void createObjects( );

      public abstract void initialize( );

      public abstract void cleanup( );

      protected abstract bool IntegratedSecurityEnabled { get; }

      protected abstract GeneXus.Security.GAMSecurityLevel IntegratedSecurityLevel { get; }

      protected abstract string ExecutePermissionPrefix { get; }

      protected IGxContext context ;
      protected bool IsMain ;
   }

}

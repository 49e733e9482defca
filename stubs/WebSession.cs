// Stand-in for the web session of the GeneXus runtime: values kept in memory, one session per
// context.
using System;
using System.Collections.Generic;
namespace GeneXus.Utils {
   public interface IGxSession
   {
      string Get( string key );

      void Set( string key ,
                string value );
   }

   public class GxWebSession : IGxSession
   {
      /// <summary>
      /// The value stored under key, or "" when there is none.
      /// </summary>
      public string Get( string key )
      {
         if ( ! values.ContainsKey(key) )
         {
            return "" ;
         }
         return values[key] ;
      }

      public void Set( string key ,
                       string value )
      {
         values[key] = value;
      }

      private Dictionary<string, string> values = new Dictionary<string, string>();
   }

}

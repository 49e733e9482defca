/*
 * Runs one destination row through every operation in a fixed order on a single shared context.
 * The first Save and Load use separate objects, so the printed row comes from the store and not
 * from the values set in memory. Later steps reuse the loaded object and therefore the same bound
 * component. The exit code is 1 only on bad arguments, and 0 whatever errors the steps report.
 */
using System;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Utils;
namespace Example {
   /// <summary>
   /// A caller's part: adds, loads, changes, checks and deletes the destination named on the
   /// command line, printing the mode and the messages after each step.
   /// </summary>
   public class Program
   {
      public static int Main( string[] args )
      {
         short OTDestinosID = 0;
         // Three arguments are needed, and the second must parse as a short: for example "70000"
         // overflows and "12a" fails TryParse, so both print usage and exit with 1.
         if ( ( args.Length != 3 ) || ! short.TryParse(args[1], out OTDestinosID) )
         {
            Console.WriteLine("Usage: mono Example.exe <country> <ID, a number> <description>");
            return 1 ;
         }
         // One context serves every step, and its connections are closed before the program
         // returns 0.
         IGxContext context = new GxContext();
         SdtTiposOTDestinos destino = new SdtTiposOTDestinos(context);
         destino.gxTpr_Tbcountry = args[0];
         destino.gxTpr_Otdestinosid = OTDestinosID;
         destino.gxTpr_Otdestinosdesc = args[2];
         destino.Save();
         Print("Save", destino);
         destino = new SdtTiposOTDestinos(context);
         destino.Load(args[0], OTDestinosID);
         Print("Load", destino);
         // {4:yyyy-MM-dd} prints only the date part of the date field; the time field is printed
         // as its own string.
         Console.WriteLine("  {0}/{1}/{2}, user {3}, {4:yyyy-MM-dd} {5}", StringUtil.RTrim( destino.gxTpr_Tbcountry), destino.gxTpr_Otdestinosid, destino.gxTpr_Otdestinosdesc, destino.gxTpr_Otdestinosusuario, destino.gxTpr_Otdestinosfecha, destino.gxTpr_Otdestinoshora);
         // This edits the row that was just loaded. The second Save runs on the same object, whose
         // component was bound during Load.
         destino.gxTpr_Otdestinosdesc = destino.gxTpr_Otdestinosdesc + " (2)";
         destino.Save();
         Print("Save", destino);
         // Assigning this field also clears its null flag before Check runs.
         destino.gxTpr_Otdestinoscar = 1;
         destino.Check();
         Print("Check", destino);
         destino.Delete();
         Print("Delete", destino);
         // This loads the key that was just deleted, on the same object; the printed mode and
         // messages show how that load ends.
         destino.Load(args[0], OTDestinosID);
         Print("Load", destino);
         context.CloseConnections();
         return 0 ;
      }

      private static void Print( string step ,
                                 SdtTiposOTDestinos destino )
      {
         Console.WriteLine("{0}: mode {1}", step, destino.gxTpr_Mode);
         msglist messages = destino.GetMessages();
         // Message items are read from 1 to ItemCount, so an empty list prints only the mode line.
         for ( int i = 1 ; i <= messages.ItemCount ; i++ )
         {
            Console.WriteLine("  {0}: {1}", messages.getItemValue(i), messages.getItemText(i));
         }
      }
   }

}

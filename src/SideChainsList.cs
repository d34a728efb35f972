using System;
using System.Collections;

namespace ChemT
{
   /// <summary>
   /// The functional groups (side chains) of one R position, as SMILES in the order added.
   /// </summary>
   public class SideChainsList
   {
      private ArrayList sideChains = new ArrayList();

      public void AddSideChain(String sideChain)
      {
         sideChains.Add(sideChain);
      }

      public int Counter()
      {
         return sideChains.Count;
      }

      public String GetSideChain(int index)
      {
         return (String)sideChains[index];
      }
   }
}

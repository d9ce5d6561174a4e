using System;

namespace RENREVIO.EzFeed.EzUtility
{
   /// <summary>
   /// EZErrorMethodInfoCollection is a strongly typed collection that stores <see cref="EZErrorMethodInfo"/> objects.
   /// </summary>
   public class EZErrorMethodInfoCollection	: CollectionWithEvents
   {
      /// <summary>
      /// EZErrorMethodInfoCollection.Add() Method
      /// </summary>
      public int Add(EZErrorMethodInfo value)
      {
         return List.Add(value);
      }
		
      /// <summary>
      /// EZErrorMethodInfoCollection.Remove() Method
      /// </summary>
      public void Remove(EZErrorMethodInfo value)
      {
         List.Remove(value);
      }
		
      /// <summary>
      /// EZErrorMethodInfoCollection.Insert() Method
      /// </summary>
      public void Insert(int index, EZErrorMethodInfo value)
      {
         List.Insert(index, value);
      }
		
      /// <summary>
      /// EZErrorMethodInfoCollection.Contains() Method
      /// </summary>
      public bool Contains(EZErrorMethodInfo value)
      {
         return List.Contains(value);
      }
		
      /// <summary>
      /// EZErrorMethodInfoCollection.Item Property
      /// </summary>
      public EZErrorMethodInfo this[int index]
      {
         // The indexer is read-only. The "as" cast yields null for an element of another type
         // instead of throwing.
         get
         {
            return List[index] as EZErrorMethodInfo;
         }
      }
		
      /// <summary>
      /// EZErrorMethodInfoCollection.IndexOf() Method
      /// </summary>
      public int IndexOf(EZErrorMethodInfo value)
      {
         // IndexOf returns -1 when the value is absent.
         return InnerList.IndexOf(value);
      }

      /// <summary>
      /// constructor
      /// </summary>
      public EZErrorMethodInfoCollection() : base() {}
   }
}

/*
 * Keeps one instance per build key in a dictionary supplied by an items provider, and disposes
 * such a dictionary's values on demand.
 */
using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace EVROLIN.App.Unity
{
	public class ManualControlledLifetimeManager : LifetimeManager
	{
		private readonly NamedTypeBuildKey buildKey;        
		private readonly IManualControlledLifetimeItemsProvider itemsProvider;

		public ManualControlledLifetimeManager(NamedTypeBuildKey buildKey,
			IManualControlledLifetimeItemsProvider itemsProvider)
		{
			if (buildKey == null)
				throw new ArgumentNullException("buildKey");
			if (itemsProvider == null)
				throw new ArgumentNullException("itemsProvider");
			
			this.buildKey = buildKey;
			this.itemsProvider = itemsProvider;
		}
		public override object GetValue()
		{
			  // A null dictionary, such as outside the provider's context, makes GetValue return
			  // null and SetValue do nothing, so each resolve then builds a new object that
			  // nothing keeps.
			  var items = itemsProvider.GetItems();
			  if (items != null && items.ContainsKey(buildKey))
			  {
			   return items[buildKey];
			  }
			  else return null;
		}
			public override void RemoveValue()
		{
			  var items = itemsProvider.GetItems();
			  if (items != null)
			  {
			   items.Remove(buildKey);
			  }
		}

		public override void SetValue(object newValue)
		{            
			var items = itemsProvider.GetItems();
			if (items != null)
			{
				items[buildKey] = newValue;
			}        
		}
	}
		
	public static class ManualControlledLifetimeItemsDisposer
	{
		public static void DisposeValues(IManualControlledLifetimeItemsProvider itemsProvider)
		{
			var items = itemsProvider.GetItems();
			if (items != null)
			{
				// Copying the values first lets a Dispose call change the dictionary without
				// breaking the loop. Items that are not IDisposable are simply dropped by Clear.
				foreach (var item in items.Values.ToArray())
				{
					var disposableItem = item as IDisposable;
					if (disposableItem != null)
					{
						disposableItem.Dispose();
					}
				}
				items.Clear();
			}
		}
	}
}

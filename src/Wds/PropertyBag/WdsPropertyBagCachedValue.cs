/*
 * Pairs a cached object with a notify callback and a function that fetches a fresh value; nothing
 * here calls either, so refreshing and notifying are up to the code holding it.
 */
using System;


namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds.PropertyBag
{
	public class WdsPropertyBagCachedValue
	{
		#region Constructor

		public WdsPropertyBagCachedValue(Action notifyAction, Func<Object> retrieveValueFunction, Object currentValue)
		{
			NotifyAction = notifyAction;
			RetrieveValueFunction = retrieveValueFunction;
			CurrentValue = currentValue;
		}

		#endregion Constructor

		#region Properties

		public Action NotifyAction { get; set; }

		public Func<Object> RetrieveValueFunction { get; set; }

		public Object CurrentValue { get; set; }

		#endregion Properties
	}
}

/*
 * Stores one integer that accepts only 5 through 12; other values throw and keep the old one.
 */
using System;

namespace ValidationDemo
{
	public class SomeData
	{
		private int value1;
	
		public int Value1 {
			get { return value1; }
			set {
				// Both ends are inclusive, so 12 passes and 13 throws.
				if (value >= 5 && value <= 12)
					value1 = value;
				else
					throw new ArgumentException("value must not be less than 5 or greater than 12");
			}
		}
	}
}

/*
 * Holds per-item amounts and lowest and average prices for two sources (BS and MK suffixes), and
 * sorts items by name, by either lowest price or by the ratio of the two lowest prices. getDeal1
 * and getDeal2 compute that ratio from the lowest prices and give 0 unless both are positive. The
 * price and deal comparers sort positive values in ascending order and put non-positive ones after
 * them. A null argument compares equal to anything.
 */
using System;
using System.Collections.Generic;

namespace Talvaria
{
	public class Item
	{
		public string name { get; set; }
		public int ammountBS { get; set; }
		public int ammountMK { get; set; }
		public float lowestBS { get; set; }
		public float lowestMK { get; set; }
		public float averageBS { get; set; }
		public float averageMK { get; set; }
		/// <summary>
		/// Copies every field, so later changes to the copy leave item_ unchanged.
		/// </summary>
		public Item(Item item_)
		{
			this.name = item_.name;
			this.ammountBS = item_.ammountBS;
			this.ammountMK = item_.ammountMK;
			this.lowestBS = item_.lowestBS;
			this.lowestMK = item_.lowestMK;
			this.averageBS = item_.averageBS;
			this.averageMK = item_.averageMK;
		}
		/// <summary>
		/// averageMK is left at its default 0, like the MK amount and lowest price, so both deal
		/// ratios stay 0 until lowestMK is set.
		/// </summary>
		public Item(string name_, int ammountBS_, float lowestBS_, float averageBS_)
		{
			this.name = name_;
			this.ammountBS = ammountBS_;
			this.ammountMK = 0;
			this.lowestBS = lowestBS_;
			this.lowestMK = 0;
			this.averageBS = averageBS_;
		}
		public Item(string name_, int ammountBS_, int ammountMK_,float lowestBS_, float lowestMK_, float averageBS_, float averageMK_)
		{
			this.name = name_;
			this.ammountBS = ammountBS_;
			this.ammountMK = ammountMK_;
			this.lowestBS = lowestBS_;
			this.lowestMK = lowestMK_;
			this.averageBS = averageBS_;
			this.averageMK = averageMK_;
		}
		public float getDeal1()
		{
			// Example: lowestBS 12 and lowestMK 8 give 1.5. The guard keeps a zero lowestMK from
			// being used as a divisor.
			if (lowestBS > 0 && lowestMK > 0)
				return lowestBS / lowestMK;
			else
				return 0;
		}
		public float getDeal2()
		{
			// This is the reciprocal of getDeal1: the same prices give 8/12, about 0.667.
			if(lowestBS > 0 && lowestMK > 0)
				return lowestMK/ lowestBS;
			else
				return 0;
		}
	}
	public class INameComparer : IComparer<Item>
	{
		public int Compare(Item x, Item y)
		{
			if (x == null || y == null)
				return 0;
			else
				return x.name.CompareTo(y.name);
		}
	}
	public class IStringComparer : IComparer<string>
	{
		public int Compare(string x, string y)
		{
			if (x == null || y == null)
				return 0;
			else
				return x.CompareTo(y);
		}
	}

	

	public class IDealComparer : IComparer<Item>
	{
		/// <summary>
		/// Items with a zero deal come after every other item and compare equal to each other.
		/// </summary>
		public int Compare(Item x, Item y)
		{
			// When only one deal is positive, the last branch compares booleans. With x at 1.5 and
			// y at 0, false.CompareTo(true) is -1, so x sorts first.
			if (x == null || y == null)
				return 0;
			else if (x.getDeal1() > 0 && y.getDeal1() > 0)
				return x.getDeal1().CompareTo(y.getDeal1());
			else
				return (y.getDeal1() > 0).CompareTo(x.getDeal1() > 0);
		}
	}
	public class IPriceBitskinsComparer : IComparer<Item>
	{
		/// <summary>
		/// Items priced at zero or below come after every other item and compare equal to each other.
		/// </summary>
		public int Compare(Item x, Item y)
		{
			if (x == null || y == null)
				return 0;
			else if (x.lowestBS > 0 && y.lowestBS > 0)
				return x.lowestBS.CompareTo(y.lowestBS);
			else
				return (y.lowestBS > 0).CompareTo(x.lowestBS > 0);
		}
	}
	/// <summary>
	/// Applies the same rule as the lowestBS comparer to lowestMK.
	/// </summary>
	public class IPriceSteamComparer : IComparer<Item>
	{
		public int Compare(Item x, Item y)
		{
			if (x == null || y == null)
				return 0;
			else if (x.lowestMK > 0 && y.lowestMK > 0)
				return x.lowestMK.CompareTo(y.lowestMK);
			else
				return (y.lowestMK > 0).CompareTo(x.lowestMK > 0);
		}
	}
}

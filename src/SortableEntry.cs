/*
 * Holds one entry's identifier, sort key, category, rank and code, and orders entries by sort key:
 * keys that parse as integers sort numerically and come before every non-numeric key, which fall
 * back to string comparison.
 */
using System;

public sealed class SortableEntry : IComparable
{
	public string Identifier = string.Empty;

	public string SortKey = string.Empty;

	public string Category = string.Empty;

	public int Rank;

	public string Code = string.Empty;

	public bool IsPrefixed = false;

	public SortableEntry()
	{
		Identifier = string.Empty;
		SortKey = string.Empty;
		Category = string.Empty;
		Rank = 0;
		Code = string.Empty;
		IsPrefixed = false;
	}

	public SortableEntry(string identifier, string sortKey, string category, int rank, string code)
	{
		Identifier = identifier;
		SortKey = sortKey;
		Category = category;
		Rank = rank;

		// IsPrefixed is true when "array" appears anywhere in code.
		if (code.Contains("array"))
		{
			IsPrefixed = true;
		}
		else
		{
			IsPrefixed = false;
		}
		
		// Drops the first six characters, so "abcdefXYZ" becomes "XYZ"; a code shorter than six
		// characters throws ArgumentOutOfRangeException.
		Code = code.Substring(6, code.Length - 6);
	}

	public SortableEntry(SortableEntry other)
	{
		Identifier = other.Identifier;
		SortKey = other.SortKey;
		Category = other.Category;
		Rank = other.Rank;
		Code = other.Code;

		if (other.IsPrefixed)
		{
			IsPrefixed = true;
		}
		else
		{
			IsPrefixed = false;
		}
	}

	public int CompareTo(object obj)
	{
		int thisValue = -1;
		int otherValue = -1;
		int result;
		bool thisIsNumber;
		bool otherIsNumber;
		SortableEntry other;
		
		// A non-SortableEntry argument throws InvalidCastException here.
		other = (SortableEntry) obj;
		thisIsNumber = int.TryParse(SortKey, out thisValue);
		otherIsNumber = int.TryParse(other.SortKey, out otherValue);

		// both sides are legal integers
		if (thisIsNumber && otherIsNumber != false)
		{
			// Numeric comparison makes "10" sort after "9", where a string comparison would put it
			// first.
			if (thisValue == otherValue)
			{
				result = 0;
			}
			else if (thisValue > otherValue)
			{
				result = 1;
			}
			else
			{
				result = -1;
			}
		}
		else if (thisIsNumber) // only this side is
		{
			// A numeric key always precedes a non-numeric one, so "10" comes before "apple".
			result = -1;
		}
		else if (otherIsNumber) // only the other side is
		{
			result = 1;
		}
		else // neither are
		{
			// Uses the current culture's string ordering.
			result = SortKey.CompareTo(other.SortKey);
		}

		return result;
	}
}

/*
 * Alchemy recipe data: AlchemyIncome names a body and one or two modifiers, and AlchemyRecipe adds
 * the result, price, time, level and exp reward. Matching goes from AlchemyRecipe.IsAppropriate to
 * AlchemyIncome.IsAppropriate, which ignores the order of the two input modifiers. CheckValid on a
 * recipe checks its own fields and its income in a fixed order, stopping at the first error.
 */
using ProtoBuf;
using System;

namespace TheHoldCommon.Alchemy
{
	[ProtoContract]
	public class AlchemyIncome
	{
		[ProtoMember(1)]
		public string Body;
		[ProtoMember(2)]
		public string Mod1;
		[ProtoMember(3)]
		public string Mod2;

		public override string ToString()
		{
			string income = Body + " + " + Mod1;
			if (!string.IsNullOrEmpty(Mod2))
				income += " + " + Mod2;
			return income;
		}

		/// <summary>
		/// Body and Mod1 must be non-null here, which CheckValid requires. Example: recipe X+Y with
		/// inputs (Y, X) passes the Mod1 test on inMod2 and the Mod2 test on inMod1, so it returns
		/// true. Inputs (X, X) fail because Y matches neither input.
		/// </summary>
		public bool IsAppropriate(string inBody, string inMod1, string inMod2)
		{
			if (!Body.Equals(inBody))
				return false;

			if (!Mod1.Equals(inMod1) && !Mod1.Equals(inMod2))
				return false;

			// When a recipe doubles one modifier, both inputs must be equal, so X+X does not
			// accept (X, null).
			if (Mod1.Equals(Mod2))
				return string.Equals(inMod1, inMod2);

			// A one-modifier recipe needs one empty input slot.
			if (string.IsNullOrEmpty(Mod2))
				return (string.IsNullOrEmpty(inMod1) || string.IsNullOrEmpty(inMod2));

			return Mod2.Equals(inMod1) || Mod2.Equals(inMod2);
		}

		public bool CheckValid(ref string sErrCode)
		{
			if (String.IsNullOrEmpty(Body))
			{
				sErrCode = "body_empty";
				return false;
			}

			if (String.IsNullOrEmpty(Mod1))
			{
				sErrCode = "mod1_empty";
				return false;
			}

			return true;
		}
	}

	[ProtoContract]
	public class AlchemyRecipe
	{
		[ProtoMember(1)]
		public string Result;
		[ProtoMember(2)]
		public AlchemyIncome Income;
		[ProtoMember(3)]
		public int Price;
		[ProtoMember(4)]
		public int Time;
		[ProtoMember(5)]
		public int PlayerLevel;
		[ProtoMember(6)]
		public int ExpReward;

		public override string ToString()
		{
			return string.Format("{0} = {1} (+{5} ExpReward) for {2} gold, {3} sec, for {4} player level",
				Income, Result, Price, Time, PlayerLevel, ExpReward);
		}

		public bool IsAppropriate(string inBody, string inMod1, string inMod2)
		{
			return (Income != null && Income.IsAppropriate(inBody, inMod1, inMod2));
		}

		/// <summary>
		/// The income is checked after Result, so an empty Result is reported even when the income
		/// is also bad.
		/// </summary>
		public bool CheckValid(ref string sErrCode)
		{
			if (String.IsNullOrEmpty(Result))
			{
				sErrCode = "result_empty";
				return false;
			}
			if (Income == null)
			{
				sErrCode = "income_null";
				return false;
			}
			if (!Income.CheckValid(ref sErrCode))
				return false;
			if (Price <= 0)
			{
				sErrCode = "price_non_positive";
				return false;
			}
			if (Time < 0)
			{
				sErrCode = "time_negative";
				return false;
			}
			if (ExpReward < 0)
			{
				sErrCode = "ExpReward_negative";
				return false;
			}
			return true;
		}
	}
}

/*
 * Client-side alchemy data holding the recipe list. FindRecipe returns the first recipe whose
 * income matches the given ingredients, or null if none does. CheckValid rejects a null or empty
 * list, then reports the first invalid recipe with its Result appended after " Recipe: ".
 */
using ProtoBuf;
using System;

namespace TheHoldCommon.Alchemy
{
	[ProtoContract]
	public class AlchemyClientStaticData : StaticGameDatas.ICheckable
	{
		[ProtoMember(3)]
		public AlchemyRecipe[] Recipes;

		public override string ToString()
		{
			string desc = string.Empty;
			if (Recipes != null)
				desc += String.Format("Recipes count {0}, ", Recipes.Length);
			else
				desc += "Recipes count 0";

			return desc;
		}

		public AlchemyRecipe FindRecipe(string inBody, string inMod1, string inMod2)
		{
			// Array order decides which recipe wins when several match; a null Recipes array makes
			// Array.Find throw.
			return Array.Find(Recipes, r => r.IsAppropriate(inBody, inMod1, inMod2));
		}

		public bool CheckValid(ref string sErrCode)
		{
			if (Recipes == null)
			{
				sErrCode = "sets_null";
				return false;
			}

			if (Recipes.Length == 0)
			{
				sErrCode = "sets_empty";
				return false;
			}

			String sEC = String.Empty;
			object item = Array.Find(Recipes, recipe =>
			{
				if (!recipe.CheckValid(ref sEC))
				{
					sEC += " Recipe: " + recipe.Result;
					return true;
				}
				return false;
			});
			if (item != null)
			{
				sErrCode = sEC;
				return false;
			}
			return true;
		}
	}
}

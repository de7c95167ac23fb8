/*
 * Energy that refills over time: Value is the amount at Lastspenddate, and the current amount is
 * derived from elapsed time, a maximum and a seconds-per-unit restore time from IEnergyParamOwner.
 * Spend, TryToWithdrawEnergy and RestoreEnergy store the new amount and restart the clock at the
 * owner's current time.
 */
using System;
using ProtoBuf;
namespace TheHoldCommon.PlayerStats
{
	[ProtoContract]
	public struct EnergyContainer
	{
		[ProtoMember(1)]
		public int Value;

		[ProtoMember(2)]
		public DateTime Lastspenddate;

		public override string ToString()
		{
			return string.Format("{0}:{1}", this.Lastspenddate, this.Value);
		}

		public int GetValue(IEnergyParamOwner inParamOwner)
		{
			TimeSpan elapsed = inParamOwner.GetNowTime() - this.Lastspenddate;
			// Example: maximum 100, Value 40, restore time 60 s; the limit is 60 * 60 = 3600 s, so
			// after 600 s the result is 40 + 10 = 50, and after 4000 s it is the full 100.
			if (elapsed.TotalSeconds > (inParamOwner.GetMaxEnergy() - this.Value) * inParamOwner.GetEnergyRestoreTime())
			{
				return inParamOwner.GetMaxEnergy();
			}
			double restoredUnits = elapsed.TotalSeconds / inParamOwner.GetEnergyRestoreTime();
			return this.Value + (int)restoredUnits;
		}

		public void Spend(int inValue, IEnergyParamOwner inParamOwner)
		{
			this.Value = this.GetValue(inParamOwner) - inValue;
			if (this.Value < 0)
			{
				this.Value = 0;
			}
			this.Lastspenddate = inParamOwner.GetNowTime();
		}

		public bool TryToWithdrawEnergy(int inValue, IEnergyParamOwner inParamOwner)
		{
			int value = this.GetValue(inParamOwner);
			if (value < inValue)
			{
				return false;
			}
			this.Value = value - inValue;
			this.Lastspenddate = inParamOwner.GetNowTime();
			return true;
		}

		public void Reset()
		{
			this.Value = 0;
			this.Lastspenddate = DateTime.MinValue;
		}

		public void RestoreEnergy(IEnergyParamOwner inParamOwner, CEnergyBuyingRequestData inBuyingRequestData)
		{
			this.Value = (int)inBuyingRequestData.Value;
			if (inBuyingRequestData.PercentOrValue)
			{
				// As a fraction, a request value of 0.5 with maximum 100 gives 51; the result is
				// then capped at the maximum.
				this.Value = (int)(inParamOwner.GetMaxEnergy() * inBuyingRequestData.Value) + 1;
			}
			if (this.Value > inParamOwner.GetMaxEnergy())
			{
				this.Value = inParamOwner.GetMaxEnergy();
			}
			this.Lastspenddate = inParamOwner.GetNowTime();
		}

		public int GetSecondToEnergyPercent(IEnergyParamOwner inParamOwner, float inKoef)
		{
			if (inKoef > 1f)
			{
				inKoef = 1f;
			}
			// Example: maximum 100 and inKoef 0.5 give a target of 51; inKoef 1 gives 101, which
			// GetSecondToEnergyValue caps to 100.
			int targetEnergy = (int)(inParamOwner.GetMaxEnergy() * inKoef) + 1;
			return this.GetSecondToEnergyValue(inParamOwner, targetEnergy);
		}

		public int GetSecondToEnergyValue(IEnergyParamOwner inParamOwner, int inEnergy)
		{
			int targetEnergy = Math.Min(inEnergy, inParamOwner.GetMaxEnergy());
			int missingEnergy = targetEnergy - this.Value;
			if (missingEnergy < 0)
			{
				return -1;
			}
			// Works from the stored Value, not the restored amount. Example: Value 40, target 51,
			// restore time 60 s, 300 s elapsed: 11 * 60 - 300 + 1 = 361 s.
			return (int)(missingEnergy * inParamOwner.GetEnergyRestoreTime() - (float)(inParamOwner.GetNowTime() - this.Lastspenddate).TotalSeconds + 1f);
		}
	}
}

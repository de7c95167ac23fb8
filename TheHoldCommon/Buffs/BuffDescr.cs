using System;
using ProtoBuf;

namespace TheHoldCommon.Buffs
{
	public enum EBuffTypes
	{
		None = 0,
		Health,        //текущее здоровье
		Stamina,        //текущая выносливость	
		Strength,
		Constitution,
		Invulnerable,
		Tireless,
	}

	/// <summary>
	/// These are bit flags and can be combined; each new value needs its own unused bit.
	/// </summary>
	[Flags]
	public enum EBuffStatName
	{
		None = 0,
		HealthRestore = 0x01,//восстановление здоровья за раунд
		Health = 0x02,//иммунитет к изменению показателя здоровья
		Stamina = 0x04,//иммунитет к изменению показателя выносливости
		Strength = 0x08,//иммунитет к изменению показателя силы
		Constitution = 0x10,//иммунитет к изменению показателя стойкости
	}
}

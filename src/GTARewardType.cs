/// <summary>
/// Reward kinds; an input line equal to a name selects one.
/// </summary>
public enum GTARewardType
{
	comingsoon,
	videoRewardCoinsDouble,
	unlockWeapon,
	unlockmissions,
	fullhealthresume,
	doublescore,
	x2coins,
	x2coinsLevelFail,
	fullhealthresume1
}

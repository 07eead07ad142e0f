// Stand-in for the outside package KGFUtils: MissionObjectiveText imports KGFUtils.Settings and uses
// nothing of it, so the namespace only has to exist, and one internal type makes it exist.
namespace KGFUtils.Settings
{
	internal class Placeholder { }
}

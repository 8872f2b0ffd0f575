/*
 * Walks the player into zone D9 of Level1 and presses the door button twice: the first press opens
 * Door9, the second after re-entering closes it; leaving zone D10 hides the button and clears
 * GameManager's door.
 */
using UnityEngine;
using Xunit;

public class DoorTest : GameTest
{
	[Fact]
	public void EachPressTogglesTheZonesDoorOnce()
	{
		Host.Load(1);
		Run("enter D9");
		Assert.NotNull(GameObject.Find("DoorBtn"));
		Assert.Equal(9, GameManager.Instance.Door);

		Run("click DoorOpen");
		Assert.Equal(1, Count("DoorSound: play"));
		Assert.Contains("Door9: DoorOpen\nDoorBtn: hidden\n", Log);
		Assert.DoesNotContain("Door9: DoorClose", Log);

		Run("exit D9", "enter D9", "click DoorOpen");
		Assert.Equal(2, Count("DoorSound: play"));
		Assert.EndsWith("Door9: DoorClose\nDoorBtn: hidden\n", Log);

		Run("enter D10", "exit D10");
		Assert.Null(GameObject.Find("DoorBtn"));
		Assert.Equal(0, GameManager.Instance.Door);
	}
}

/*
 * Trigger events with implicit values, so reordering members changes their stored integers.
 */
namespace AnimationOrTween
{
	public enum Trigger
	{
		OnClick,
		OnHover,
		OnPress,

		OnHoverTrue,
		OnHoverFalse,
		
		OnPressTrue,
		OnPressFalse,
		
		OnActivate,
		OnActivateTrue,
		OnActivateFalse,
		
		OnDoubleClick,
		
		OnSelect,
		OnSelectTrue,
		OnSelectFalse,
	}
}

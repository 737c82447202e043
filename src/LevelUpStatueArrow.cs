/*
 * Shows the arrow above the statue while any hero holds a soul group and the statue is not busy,
 * and hides it otherwise. While the arrow is shown and on screen, it bobs using a timer that
 * restarts at the end of each cycle.
 */
using UnityEngine;

public class LevelUpStatueArrow : MonoBehaviour
{
	private void LateUpdate()
	{
		bool heroHasSouls = false;
		for (int i = 0; i < GameInfo.global.heroes.Count; i++)
		{
			if (GameInfo.global.heroes[i].soulGroups.Count > 0)
			{
				heroHasSouls = true;
				break;
			}
		}

		if (this.spriteRenderer.gameObject.activeSelf)
		{
			if (!heroHasSouls || this.statue.isBusy)
			{
				this.spriteRenderer.gameObject.SetActive(false);
			}
		}
		else if (heroHasSouls && !this.spriteRenderer.gameObject.activeSelf && !this.statue.isBusy)
		{
			// A fresh timer makes each appearance start its motion at the base position.
			this.ssh = SmoothStepHelper.CreateWithDuration(this.duration);
			this.spriteRenderer.gameObject.SetActive(true);
		}
		if (this.spriteRenderer.gameObject.activeSelf && this.spriteRenderer.isVisible)
		{
			// Both halves use the same eased value, so at 0.5 each gives the midpoint of the two
			// positions and the switch does not jump.
			if (this.ssh.GetPercentage() <= 0.5f)
			{
				this.spriteRenderer.transform.localPosition = Vector3.Lerp(this.basePosition, this.highPosition, Mathf.SmoothStep(0f, 1f, this.ssh.GetPercentage()));
			}
			else
			{
				this.spriteRenderer.transform.localPosition = Vector3.Lerp(this.highPosition, this.basePosition, Mathf.SmoothStep(0f, 1f, this.ssh.GetPercentage()));
			}
			if (this.ssh.IsDone())
			{
				this.ssh = SmoothStepHelper.CreateWithDuration(this.duration);
			}
		}
	}

	public LevelUpStatue statue;

	public SpriteRenderer spriteRenderer;

	public SmoothStepHelper ssh;

	[Header("Arrow Positions")]
	public Vector3 basePosition;

	public Vector3 highPosition;

	public float duration;
}

// Stand-in for NGUI, the UI library that the game's labels, sprites, fades and typed story text
// come from: only the members that the scripts call, doing their work on the engine stand-in's
// clock and printing what a player would see.
using System.Collections.Generic;
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public float alpha = 1f;
}

public class UILabel : UIWidget
{
	string mText = "";

	public string text
	{
		get { return mText; }
		set
		{
			mText = value;
			Engine.Print("label " + gameObject.name + ": " + value);
		}
	}
}

public class UISprite : UIWidget
{
	string mSpriteName = "";

	public string spriteName
	{
		get { return mSpriteName; }
		set
		{
			mSpriteName = value;
			Engine.Print("sprite " + gameObject.name + ": " + value);
		}
	}
}

public class EventDelegate
{
	public delegate void Callback();

	public Callback callback;

	/// <summary>Adds the callback unless the list holds it already.</summary>
	public static void Add(List<EventDelegate> list, Callback callback)
	{
		if (!list.Exists(d => d.callback == callback))
		{
			list.Add(new EventDelegate { callback = callback });
		}
	}

	public static void Execute(List<EventDelegate> list)
	{
		foreach (EventDelegate item in list.ToArray())
		{
			item.callback();
		}
	}
}

/// <summary>Runs a change from 0 to 1 over its duration once it is played.</summary>
public abstract class UITweener : MonoBehaviour
{
	public float duration = 1f;
	protected float factor;
	bool playing;

	public void ResetToBeginning()
	{
		factor = 0f;
		Apply(0f);
	}

	public void PlayForward()
	{
		playing = true;
		enabled = true;
		if (duration <= 0f)
		{
			Finish();
		}
	}

	void Update()
	{
		if (!playing)
		{
			return;
		}
		factor += Time.deltaTime / duration;
		if (factor >= 1f)
		{
			Finish();
		}
		else
		{
			Apply(factor);
		}
	}

	void Finish()
	{
		factor = 1f;
		playing = false;
		Apply(1f);
		Finished();
	}

	protected abstract void Apply(float amount);

	protected virtual void Finished()
	{
	}
}

public class TweenAlpha : UITweener
{
	public float from = 0f;
	public float to = 1f;

	/// <summary>Fades the object's widgets from their alpha now to the given alpha.</summary>
	public static TweenAlpha Begin(GameObject go, float duration, float alpha)
	{
		TweenAlpha tween = go.GetComponent<TweenAlpha>() ?? go.AddComponent<TweenAlpha>();
		UIWidget widget = go.GetComponent<UIWidget>();
		tween.from = widget != null ? widget.alpha : 1f;
		tween.to = alpha;
		tween.duration = duration;
		tween.ResetToBeginning();
		tween.PlayForward();
		return tween;
	}

	protected override void Apply(float amount)
	{
		foreach (UIWidget widget in GetComponents<UIWidget>())
		{
			widget.alpha = from + (to - from) * amount;
		}
	}

	protected override void Finished()
	{
		Engine.Print("alpha " + gameObject.name + " = " + to);
	}
}

/// <summary>Types its label's text a character at a time, then runs onFinished.</summary>
public class TypewriterEffect : MonoBehaviour
{
	public int charsPerSecond = 20;
	public List<EventDelegate> onFinished = new List<EventDelegate>();
	float typed = -1f;

	public void ResetToBeginning()
	{
		typed = 0f;
	}

	void Update()
	{
		if (typed < 0f)
		{
			return;
		}
		UILabel label = GetComponent<UILabel>();
		typed += Time.deltaTime * charsPerSecond;
		if (label == null || typed >= label.text.Length)
		{
			typed = -1f;
			EventDelegate.Execute(onFinished);
		}
	}
}

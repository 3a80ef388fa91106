// Stand-in for iTween, the tweening library that moves and turns the game's objects: MoveTo along
// a path of points and RotateTo, each over its "time" with its "easeType", sending "oncomplete" at
// the end to "oncompletetarget", or else to the moved object.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType
	{
		linear,
		easeInOutSine,
		easeInOutQuad
	}

	Vector3[] path;
	Vector3 rotationFrom, rotationTo;
	bool rotating;
	float time, elapsed;
	EaseType easeType;
	string oncomplete;
	GameObject oncompletetarget;

	public static Hashtable Hash(params object[] args)
	{
		Hashtable hash = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2)
		{
			hash[args[i]] = args[i + 1];
		}
		return hash;
	}

	/// <summary>Carries the object through the points of "path", leaving it on the last one.</summary>
	public static void MoveTo(GameObject target, Hashtable args)
	{
		Vector3[] path = args["path"] as Vector3[];
		if (path == null || path.Length == 0)
		{
			Engine.Print(target.name + " has no path to move along");
			return;
		}
		Launch(target, args).path = new[] { target.transform.position }.Concat(path).ToArray();
	}

	public static void RotateTo(GameObject target, Hashtable args)
	{
		iTween tween = Launch(target, args);
		tween.rotating = true;
		tween.rotationFrom = target.transform.rotation.eulerAngles;
		tween.rotationTo = (Vector3)args["rotation"];
	}

	static iTween Launch(GameObject target, Hashtable args)
	{
		iTween tween = target.AddComponent<iTween>();
		tween.time = args.ContainsKey("time") ? Convert.ToSingle(args["time"]) : 1f;
		tween.easeType = args.ContainsKey("easeType") ? (EaseType)args["easeType"] : EaseType.easeInOutSine;
		tween.oncomplete = args["oncomplete"] as string;
		tween.oncompletetarget = args["oncompletetarget"] as GameObject ?? target;
		return tween;
	}

	void Update()
	{
		elapsed += Time.deltaTime;
		float t = time <= 0f ? 1f : Math.Min(elapsed / time, 1f);
		float eased = Ease(t);
		if (path != null)
		{
			float along = eased * (path.Length - 1);
			int from = Math.Min((int)along, path.Length - 2);
			transform.position = Vector3.Lerp(path[from], path[from + 1], along - from);
		}
		if (rotating)
		{
			transform.rotation = new Quaternion { eulerAngles = Vector3.Lerp(rotationFrom, rotationTo, eased) };
		}
		if (t >= 1f)
		{
			Destroy(this);
			if (oncomplete != null)
			{
				oncompletetarget.SendMessage(oncomplete);
			}
		}
	}

	float Ease(float t)
	{
		switch (easeType)
		{
			case EaseType.easeInOutSine:
				return (float)(-(Math.Cos(Math.PI * t) - 1) / 2);
			case EaseType.easeInOutQuad:
				return t < 0.5f ? 2 * t * t : 1 - (float)Math.Pow(-2 * t + 2, 2) / 2;
			default:
				return t;
		}
	}
}

/// <summary>A named path of points placed in a scene.</summary>
public class iTweenPath : MonoBehaviour
{
	public string pathName = "";
	public List<Vector3> nodes = new List<Vector3>();

	/// <summary>The points of the loaded scene's path of that name, or null.</summary>
	public static Vector3[] GetPath(string requestedName)
	{
		iTweenPath path = Engine.FindAll<iTweenPath>().FirstOrDefault(p => p.pathName == requestedName);
		return path?.nodes.ToArray();
	}
}

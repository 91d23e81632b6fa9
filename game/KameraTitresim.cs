using System;
using UnityEngine;

[Serializable]
public class KameraTitresim : MonoBehaviour
{
	public bool Siralama;

	public virtual void Start()
	{
		Siralama = true;
	}

	public virtual void Update()
	{
		if (HelikopterSistem.TorqueSpeed > 100)
		{
			var vector = transform.eulerAngles;
			if (Siralama)
			{
				Siralama = false;
				if (HelikopterSistem.Irtifa > 1)
				{
					vector.x = transform.eulerAngles.x + 0.15f;
				}
				else
				{
					vector.x = transform.eulerAngles.x + 0.05f;
				}
			}
			else
			{
				Siralama = true;
				if (HelikopterSistem.Irtifa > 1)
				{
					vector.x = transform.eulerAngles.x - 0.15f;
				}
				else
				{
					vector.x = transform.eulerAngles.x - 0.05f;
				}
			}
			transform.eulerAngles = vector;
		}
	}

	public virtual void Main()
	{
	}
}

/*
 * Holds two static lists of graphics-card model names, one for Nvidia and one for Intel. The
 * static constructor fills both lists before the type is first used.
 */
using System;
using UnityEngine;

[Serializable]
public class GraphicsCardDetector {
	private static string[] slowNvidiaCards;

	private static string[] slowIntelCards;

	static GraphicsCardDetector()
	{
		// Some entries name one model, others name a whole family or series, such as Quadro, Tesla
		// or GeForce GTX 200 Series.
		slowNvidiaCards = new string[] {
			"GeForce 8300 GS M",
			"GeForce 8300 GS",
			"GeForce 8400 GS",
			"GeForce 8400 GS M",
			"GeForce 8500 GT",
			"GeForce 8600 GT",
			"GeForce 8600 GT M",
			"GeForce 8600 GTS",
			"GeForce 8600 M GS",
			"GeForce 8800 GS",
			"GeForce 8800 GT",
			"GeForce 8800 GTS 512",
			"GeForce 9400 GT",
			"GeForce 9500 GT",
			"GeForce 9600 GT",
			"GeForce 9800 GT",
			"GeForce 100M",
			"GeForce 100S",
			"GeForce 200M",
			"GeForce 200S",
			"GeForce 300M",
			"GeForce 300S",
			"ION",
			"Quadro",
			"Tesla",
			"GeForce GTX 200 Series",
			"GeForce GTX 300 Series"
		};
		slowIntelCards = new string[] { "Intel(R) GMA" };
	}

	public virtual void Main()
	{
	}

	public GraphicsCardDetector()
	{
	}
}

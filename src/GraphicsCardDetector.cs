using System;
using UnityEngine;

/// <summary>
/// Lists of GPU name strings that count as slow cards.
/// </summary>
[Serializable]
public class GraphicsCardDetector {
	private static string[] slowNvidiaCards;

	private static string[] slowIntelCards;

	static GraphicsCardDetector()
	{
		// 27 entries; the array size must match the highest index plus one.
		string[] gen0;
		gen0 = new string[27];
		gen0[0] = "GeForce 8300 GS M";
		gen0[1] = "GeForce 8300 GS";
		gen0[2] = "GeForce 8400 GS";
		gen0[3] = "GeForce 8400 GS M";
		gen0[4] = "GeForce 8500 GT";
		gen0[5] = "GeForce 8600 GT";
		gen0[6] = "GeForce 8600 GT M";
		gen0[7] = "GeForce 8600 GTS";
		gen0[8] = "GeForce 8600 M GS";
		gen0[9] = "GeForce 8800 GS";
		gen0[10] = "GeForce 8800 GT";
		gen0[11] = "GeForce 8800 GTS 512";
		gen0[12] = "GeForce 9400 GT";
		gen0[13] = "GeForce 9500 GT";
		gen0[14] = "GeForce 9600 GT";
		gen0[15] = "GeForce 9800 GT";
		gen0[16] = "GeForce 100M";
		gen0[17] = "GeForce 100S";
		gen0[18] = "GeForce 200M";
		gen0[19] = "GeForce 200S";
		gen0[20] = "GeForce 300M";
		gen0[21] = "GeForce 300S";
		// Short names such as ION, Quadro and Tesla cover whole families by name.
		gen0[22] = "ION";
		gen0[23] = "Quadro";
		gen0[24] = "Tesla";
		gen0[25] = "GeForce GTX 200 Series";
		gen0[26] = "GeForce GTX 300 Series";
		slowNvidiaCards = gen0;
		string[] gen1;
		// One Intel entry, which covers the GMA family.
		gen1 = new string[1];
		gen1[0] = "Intel(R) GMA";
		slowIntelCards = gen1;
	}

	public virtual void Main()
	{
	}

	public GraphicsCardDetector()
	{
	}
}

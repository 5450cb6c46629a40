/*
 * Holds only static state shared by every script: three flags for head, body and leg shots, a
 * count for each of those zones, and the numbered HeadDeer, BodyDeer and LegDeer counts, eight of
 * each. Because they are static, they keep their values when a scene is loaded.
 */
using UnityEngine;

public class AS_Bullet : MonoBehaviour {

	public static bool bodyshot;
	public static bool headshot;
	public static bool legshot;
	public static int head;
	public static int body;
	public static int leg;
	public static int HeadDeer1;
	public static int HeadDeer2;
	public static int HeadDeer3;
	public static int HeadDeer4;
	public static int HeadDeer5;
	public static int HeadDeer6;
	public static int HeadDeer7;
	public static int HeadDeer8;
	public static int BodyDeer1;
	public static int BodyDeer2;
	public static int BodyDeer3;
	public static int BodyDeer4;
	public static int BodyDeer5;
	public static int BodyDeer6;
	public static int BodyDeer7;
	public static int BodyDeer8;
	public static int LegDeer1;
	public static int LegDeer2;
	public static int LegDeer3;
	public static int LegDeer4;
	public static int LegDeer5;
	public static int LegDeer6;
	public static int LegDeer7;
	public static int LegDeer8;
}

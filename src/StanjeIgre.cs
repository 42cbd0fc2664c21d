/*
 * Static match state shared by the goal, timer and result scripts across scene loads.
 */
using UnityEngine;
using UnityEngine.UI;

public static class StanjeIgre
{
	public static int scoreE;
	public static int scoreW;
	
	public static string winner = "Winner"; 
}

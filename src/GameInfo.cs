/*
 * Keeps the hero list in one shared static instance, which the example fills and the tests fill
 * and clear.
 */
using System.Collections.Generic;

public class GameInfo
{
	public static GameInfo global = new GameInfo();

	public List<Hero> heroes = new List<Hero>();
}

/*
 * Clicks labelled buttons in three level-select menus and checks the requested level, the quit
 * state and what is drawn.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelSelectTests
{
	/// <summary>
	/// Pick clicks a label and then steps, so the menu has handled it before the next assertion.
	/// </summary>
	static void Pick(string label)
	{
		Engine.Click(label);
		Engine.Step();
	}

	[Fact]
	public void ToolbarsLoadTheLevelPickedQuitOrClose()
	{
		Scene.Fresh();
		new GameObject("info").AddComponent<ChangeWorld_NoFog_Information_Menu>();
		Engine.Step();
		Pick("Main Menu");
		Assert.Equal((1, false), (Engine.LevelAsked, Engine.Quitted));
		Pick("Exit");
		Assert.True(Engine.Quitted);

		Scene.Fresh();
		new GameObject("finale").AddComponent<ChangeWorld_NoFog_FINALE>();
		Engine.Step();
		// The finale menu draws nothing until backspace, then draws 15 toolbars. Close hides it
		// without quitting.
		Assert.Empty(Engine.Drawn);
		Engine.Press("backspace");
		Engine.Step();
		Assert.Equal(15, Engine.Drawn.Count(d => d.Kind == "Toolbar"));
		Pick("4");
		Assert.Equal(4, Engine.LevelAsked);
		Pick("3");
		Assert.Equal(0, Engine.LevelAsked);
		Pick("Close");
		Engine.Step();
		Assert.Equal((0, false), (Engine.Drawn.Count, Engine.Quitted));

		Scene.Fresh();
		new GameObject("full").AddComponent<ChangeWorld_NoFog_FULL>();
		// The full menu ignores backspace and opens on escape instead.
		Engine.Press("backspace");
		Engine.Step();
		Assert.Empty(Engine.Drawn);
		Engine.Press("escape");
		Engine.Step();
		Pick("Info Menu");
		Assert.Equal(0, Engine.LevelAsked);
		Pick("Nigth Version");
		Assert.Equal(2, Engine.LevelAsked);
	}
}

using UnityEngine;
using Xunit;

public class ScreenTests : Scene
{
	private reftitleupd TitleScene(out reftitle title)
	{
		title = Add<reftitle>("Main Camera");
		reftitleupd finalPoint = Add<reftitleupd>("FinalPoint");
		title.FinalPoint = finalPoint.transform;
		return finalPoint;
	}

	[Fact]
	public void J1_TitleButtonLoadsLevel9AndTheVintSequenceEndsIt()
	{
		reftitle title;
		reftitleupd finalPoint = TitleScene(out title);
		Touch(0.62f, 0.6f);
		Assert.Equal(9, Application.loadedLevel);
		Assert.Contains("StartMenuGUI : GUI Skin object missing!", Engine.Log);

		Engine.Reset();
		finalPoint = TitleScene(out title);
		finalPoint.IsVintVersion = 2;
		Engine.Enter(Player(), finalPoint);
		Engine.Run(45);
		Assert.Equal(-1, Application.loadedLevel);
		Assert.Equal(1, finalPoint.IsVintVersion);
		Engine.Run(1.5f);
		Assert.Equal(3, finalPoint.IsVintVersion);
		Assert.Equal(9, Application.loadedLevel);
	}
}

/*
 * Starts the built Program.dll as a child process for each case and writes the commands to its
 * standard input. Closing that input makes the game's ReadLine return null, which ends its loop.
 * Each case then checks the final status line.
 */
using System.Diagnostics;
using Xunit;

public class GameTests {
	/// <summary>
	/// In the third case brick i is hit i + 1 times, which ends with bricks 0 and level Win.
	/// </summary>
	[Theory]
	[InlineData ("mouse 200\nclick\nmouse 600\nclick", "paddle 12 ball 4,1.5 velocity 2,10 bricks 3 level Level1")]
	[InlineData ("mouse 900", "paddle 14.5 ball 14.5,1.5 velocity 0,0 bricks 3 level Level1")]
	[InlineData ("hit 0\nhit 1\nhit 1\nhit 2\nhit 2\nhit 2", "paddle 1.5 ball 1.5,1.5 velocity 0,0 bricks 0 level Win")]
	[InlineData ("lose", "paddle 1.5 ball 1.5,1.5 velocity 0,0 bricks 0 level Lose")]
	[InlineData ("win", "paddle 1.5 ball 1.5,1.5 velocity 0,0 bricks 0 level Win")]
	[InlineData ("lose\ndemo\nball 3 5", "paddle 3 ball 3,5 velocity 2,10 bricks 3 level Level1")]
	[InlineData ("demo\nhit 0\nload Level1\nquit\nhit 0", "paddle 1.5 ball 1.5,1.5 velocity 0,0 bricks 3 level Level1")]
	public void JobEndsWith (string commands, string last) {
		Process game = Process.Start (new ProcessStartInfo ("dotnet", "Program.dll") {
			WorkingDirectory = System.AppContext.BaseDirectory, RedirectStandardInput = true, RedirectStandardOutput = true
		});
		game.StandardInput.WriteLine (commands);
		game.StandardInput.Close ();
		// TrimEnd drops the trailing newline, so only the last frame's line has to match.
		Assert.EndsWith (last, game.StandardOutput.ReadToEnd ().TrimEnd ());
	}
}

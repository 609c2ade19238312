// One test a job, the scripts wired as the host wires them.
using UnityEngine;
using Xunit;
using static UnityEngine.SceneManagement.SceneManager;

public class JobTests
{
    const string enter = "OnTriggerEnter2D";
    /// <summary>
    /// xUnit builds a new JobTests for each test, so these colliders and their positions start
    /// fresh every time.
    /// </summary>
    Collider2D hit = new() { gameObject = new() { tag = "Player" } };
    Collider2D box = new() { gameObject = new() { tag = "Box" } };

    [Fact]
    public void MovementRunsAtAxisTimesSpeedAndKeepsVerticalVelocity()
    {
        var rb = new Rigidbody2D { velocity = new(0, -3) };
        // The axis table is static and shared, so the value is set before Update reads it; -1
        // times speed 5 gives x -5, and y stays -3.
        Input.axes["Horizontal"] = -1;
        new Movement { playerSpeed = 5, rb = rb }.SendMessage("Update");
        Assert.Equal(new Vector2(-5, -3), rb.velocity);
    }

    [Fact]
    public void EndZonesLoadTheNextLevelForThePlayerOnly()
    {
        var end01 = new End01 { player = hit.gameObject };
        var end02 = new End02 { player = hit.gameObject };
        // The active scene is static, so each test loads its own start scene first.
        LoadScene("Level01");
        end01.SendMessage(enter, box);
        end02.SendMessage(enter, box);
        Assert.Equal("Level01", GetActiveScene().name);
        end01.SendMessage(enter, hit);
        Assert.Equal("Level02", GetActiveScene().name);
        end02.SendMessage(enter, hit);
        Assert.Equal("Level03", GetActiveScene().name);
    }

    [Fact]
    public void ResetReloadsTheActiveSceneForThePlayerOnly()
    {
        var output = new System.IO.StringWriter();
        // Output goes to this writer so that the message Reset prints can be compared; the box
        // trigger must print nothing.
        System.Console.SetOut(output);
        var reset = new Reset { player = hit.gameObject };
        LoadScene("Level02");
        reset.SendMessage(enter, box);
        reset.SendMessage(enter, hit);
        Assert.Equal(("Level02", "Resseting Level\n"), (GetActiveScene().name, output.ToString()));
    }

    [Fact]
    public void TeleportMovesOnlyAPlayerToThePortal()
    {
        var teleport = new Teleport { Portal = new() { transform = { position = new(10, 2) } } };
        teleport.SendMessage(enter, box);
        teleport.SendMessage(enter, hit);
        // The box collider's object keeps its default position (0, 0).
        Assert.Equal(new Vector2(0, 0), box.gameObject.transform.position);
        Assert.Equal(new Vector2(10, 2), hit.gameObject.transform.position);
    }
}

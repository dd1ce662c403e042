/*
 * Tests the car by starting it as Main does, running one frame per comma-separated entry, and
 * checking position, heading, a field or the loaded scene. Input.held and SceneManager.loaded are
 * static, so their values carry over between tests.
 */
using UnityEngine.SceneManagement;
using Xunit;

public class CarTests
{
    // Starts a car as the program does, then runs a frame for each comma-separated entry.
    static car Drive(string frames)
    {
        var car = new car();
        Program.Frame(car, "", "Start");
        // An empty entry, as in "w,,," is a frame with no keys held.
        foreach (var keys in frames.Split(','))
            Program.Frame(car, keys);
        return car;
    }

    [Fact]
    public void WSpeedsUpToTheCap()
    {
        // Compares after rounding both values to 3 decimal places.
        Assert.Equal(-2, Drive("w,w,w,w,w,w,w").transform.position.x, 3);
    }

    [Fact]
    public void NoKeyCoastsToAStop()
    {
        var car = Drive("w,w,w,w,w,,,");
        Assert.Equal(0, car.acleration2);
        Assert.Equal(-2.05, car.transform.position.x, 3);
    }

    [Fact]
    public void AAndDSteerOnlyWhileMoving()
    {
        var car = Drive("a,d,d,w,wd,wa,wd,w");
        Assert.Equal(25f / 60, car.transform.eulerAngles.y, 3);
        Assert.True(car.transform.position.z > 0);
    }

    [Fact]
    public void RLoadsTheSceneStop()
    {
        Drive("r");
        Assert.Equal("stop", SceneManager.loaded);
    }

    [Fact]
    public void SBrakesThenBacksUpPastTheStart()
    {
        var car = Drive("w,w,w,w,s,s,s,s,s,s,s,s,s,s");
        Assert.Equal(-1.1, car.acleration2, 3);
        Assert.Equal(1.5, car.transform.position.x, 3);
    }
}

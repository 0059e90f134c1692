using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

// One class, so that its tests run one after another on the stand-in's shared list of objects.
public class ScriptTests
{
    // Calls Start as the engine would, until every corner has come up, and keeps each corner's position.
    private static Dictionary<int, Vector3> StartCorners(Cog_Path_Follow cog)
    {
        var corners = new Dictionary<int, Vector3>();
        // The 10000 cap ends the loop even if some index never comes up; the asserts then fail
        // instead of hanging.
        for (int call = 0; call < 10000 && corners.Count < 48; call++)
        {
            cog.Start();
            corners[cog.x] = cog.transform.position;
        }
        return corners;
    }

    [Fact]
    public void Start_puts_the_object_on_each_of_the_48_corners()
    {
        var corners = StartCorners(new GameObject("cog").AddComponent<Cog_Path_Follow>());

        Assert.Equal(Enumerable.Range(0, 48), corners.Keys.OrderBy(x => x));
        Assert.Equal(48, corners.Values.Distinct().Count());
    }

    [Fact]
    public void Update_goes_round_all_48_legs_and_back_to_the_start_corner()
    {
        var cog = new GameObject("cog").AddComponent<Cog_Path_Follow>();
        var corners = StartCorners(cog);
        // The tilt is set before Start so the test can check that x and z stay 10 and 5 after
        // every Update.
        cog.transform.eulerAngles = new Vector3(10, 0, 5);
        cog.Start();
        int startX = cog.x;
        Vector3 start = cog.transform.position;

        int frames = 0, turns = 0;
        while (frames < 41000 && turns < 48)
        {
            int leg = cog.x;
            Vector3 before = cog.transform.position;
            cog.Update();
            frames++;
            Vector3 after = cog.transform.position;
            float dx = after.x - before.x, dz = after.z - before.z;
            Assert.Equal(0.5f, System.Math.Abs(dx) + System.Math.Abs(dz));
            // The expected yaw comes from the step direction: toward -x gives 0, +x gives 180, +z
            // gives 90, -z gives -90.
            float yaw = dx < 0 ? 0 : dx > 0 ? 180 : dz > 0 ? 90 : -90;
            Assert.Equal(new Vector3(10, yaw, 5), cog.transform.eulerAngles);
            if (cog.x != leg)
            {
                turns++;
                Assert.Equal((leg + 1) % 48, cog.x);
                Assert.Equal(corners[cog.x], after);
            }
        }

        Assert.Equal(48, turns);
        // 40920 frames at 0.5 per frame comes to 20460 units for the full loop.
        Assert.Equal(40920, frames);
        Assert.Equal(startX, cog.x);
        Assert.Equal(start, cog.transform.position);
    }

    [Fact]
    public void Label_yaw_is_the_character_yaw_plus_90_and_keeps_its_tilt()
    {
        new GameObject("Toon_Prototype_1").transform.eulerAngles = new Vector3(0, 30, 0);
        var label = new GameObject("label").AddComponent<text_3d_general>();
        label.transform.eulerAngles = new Vector3(15, 0, 25);

        label.Update();

        // The label's yaw is 30 + 90 = 120, and its tilt of 15 and 25 is kept.
        Assert.Equal(new Vector3(15, 120, 25), label.transform.eulerAngles);
    }
}

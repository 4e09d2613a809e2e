/*
 * Runs Start and Update under set Time values and checks the offset written to the shared material
 * after each phase.
 */
using UnityEngine;
using Xunit;

public class uv_shift_tiled_tests {
    [Fact]
    public void Steps_tiles_wraps_and_pauses() {
        var script = new uv_shift_tiled { anim_time = 8, u_tiles = 4, v_tiles = 2, u_offset = 0.5f, v_offset = 0.25f };
        var material = script.gameObject.renderer.sharedMaterial;
        Time.timeScale = 1;
        Time.deltaTime = 0.5f;
        script.Start();
        script.Update();
        Assert.Equal(new Vector2(0.5f, 0.75f), material.mainTextureOffset);
        Time.deltaTime = 1;
        for (int i = 0; i < 5; i++) script.Update();
        Assert.Equal(new Vector2(0.75f, 0.25f), material.mainTextureOffset);
        for (int i = 0; i < 3; i++) script.Update();
        // Three more one-second steps bring back the first offset, so it wraps.
        Assert.Equal(new Vector2(0.5f, 0.75f), material.mainTextureOffset);
        Time.timeScale = 0;
        // At timeScale zero the offset holds.
        script.Update();
        Assert.Equal(new Vector2(0.5f, 0.75f), material.mainTextureOffset);
    }
}

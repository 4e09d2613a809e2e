/*
 * Configures the script from seven command-line arguments, calls Start once, then prints the
 * material's texture offset after each requested Update step.
 */
using UnityEngine;

var script = new uv_shift_tiled {
    anim_time = float.Parse(args[0]), u_tiles = int.Parse(args[1]), v_tiles = int.Parse(args[2]),
    u_offset = float.Parse(args[3]), v_offset = float.Parse(args[4]) };
Time.timeScale = float.Parse(args[5]);
Time.deltaTime = 0.1f * Time.timeScale;
script.Start();
for (int n = 1; n <= int.Parse(args[6]); n++) {
    script.Update();
    var offset = script.gameObject.renderer.sharedMaterial.mainTextureOffset;
    System.Console.WriteLine($"{n} {offset.x} {offset.y}");
}

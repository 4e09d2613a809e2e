using UnityEngine;

[System.Serializable]
public class uv_shift_tiled : MonoBehaviour {
    public float anim_time = 1;
    public int u_tiles = 1;
    public int v_tiles = 1;
    public float u_offset = 0.0f;
    public float v_offset = 0.0f;
    private float m_u_pos;
    private float m_v_pos;
    private float m_u_tile_shift;
    private float m_v_tile_shift;
    // internal
    private float m_frame_time;
    private int m_frame;
    private float m_one_frame_time;
    
    // Use this for initialization
    public virtual void Start () {
        m_u_tile_shift = 1.0f / u_tiles;
        m_v_tile_shift = 1.0f / v_tiles;
        m_one_frame_time = anim_time / (u_tiles * v_tiles);
        m_frame_time = m_one_frame_time;
        m_frame = 0;
        m_u_pos = u_offset;
        m_v_pos = v_offset + 1.0f - m_v_tile_shift;
    }
    
    // Update is called once per frame
    public virtual void Update () {
        if ( Time.timeScale == 0 )
            return;
        m_frame_time -=  Time.deltaTime;
        if ( m_frame_time <= 0 )
        {
            // Adding keeps the overshoot so timing won't drift; only one frame advances per
            // Update.
            m_frame_time +=  m_one_frame_time;
            m_frame++;
            if ( m_frame >= (u_tiles * v_tiles) )
                m_frame = 0;
            m_u_pos = u_offset + (m_frame % u_tiles) * m_u_tile_shift;
            // Rows run top-down, so v drops one tile per row; e.g. 4x2 tiles, frame 5 gives u
            // 0.25, v 0 before offsets.
            m_v_pos = v_offset + 1.0f - (m_frame / u_tiles + 1) * m_v_tile_shift;
        }
        // Shared material: every object using it shifts together.
        gameObject.renderer.sharedMaterial.mainTextureOffset = new Vector2(m_u_pos, m_v_pos);
    }
}

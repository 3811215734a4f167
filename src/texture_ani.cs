using UnityEngine;

public class texture_ani : MonoBehaviour {
    
    public float framesPerSecond = 10.0f;
    public int uvAnimationTileX = 24;
    public int uvAnimationTileY = 1;

    void Update()
    {
        int index = (int)(Time.time * framesPerSecond);
        // Wraps so the sheet loops; at 10 fps over 24 tiles, 3.0 s gives 30 % 24 = tile 6.
        index = index % (uvAnimationTileX * uvAnimationTileY);

        //Size of every tile
        Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);

        //split into horizontal and vertical index
        int uIndex = index % uvAnimationTileX;
        // Row counted from the top, hence the flip in the offset below.
        int vIndex = index / uvAnimationTileX;

        //build offset
        //v coordinate is the bottom of the image in opengl so we need to invert.
        Vector2 offset = new Vector2(uIndex * size.x, 1.0f - size.y - vIndex * size.y);

        renderer.material.SetTextureOffset("_MainTex", offset);
        renderer.material.SetTextureScale("_MainTex", size);
    }


}

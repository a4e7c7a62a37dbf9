/*
 * Swaps a tree's sprite after a random delay: once the accumulated frame time passes it, the first
 * renderer is hidden and the second shown.
 */
using UnityEngine;

public class treesript : MonoBehaviour
{
    public SpriteRenderer treerenderer;
    public SpriteRenderer treeobject;

    float counter;
    float time;

    void Start()
    {
        Unity.Mathematics.Random rand = new Unity.Mathematics.Random((uint)Random.Range(1, int.MaxValue));
        // The delay is picked once per instance, between 200 and 400 seconds.
        time = rand.NextFloat(200, 400);
    }

    // Update is called once per frame
    void Update()
    {
        counter += Time.deltaTime;
        if (counter > time)
        {
            treerenderer.enabled = false;
            treeobject.enabled = true;
        }
    }
}

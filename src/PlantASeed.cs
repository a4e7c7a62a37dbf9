/*
 * Spawns a copy of the seed prefab at this object's position when F is pressed, but only while it
 * overlaps at least one trigger tagged soil.
 */
using UnityEngine;

public class PlantASeed : MonoBehaviour
{
    public GameObject seedprefab;
    public bool isonsoil;
    int soiltriggers;
    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.F))
        {
            if(isonsoil == true)
            {
                Instantiate(seedprefab).transform.position = transform.position;
            }
        }
    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.tag == ("soil"))
        {
            soiltriggers++;
            isonsoil = true;

        }
    }

    private void OnTriggerExit2D(Collider2D collision)
    {
        if (collision.tag == ("soil"))
        {
            // Counting overlaps keeps isonsoil true across adjacent soil tiles: two enters then
            // one exit leaves the count at 1.
            isonsoil = --soiltriggers > 0;

        }
    }
}

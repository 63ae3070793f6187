/*
 * Counts scraps. A cost equal to the count is enough, and SubtractScraps never checks the count.
 */
using UnityEngine;

public class Scraps : MonoBehaviour
{
    [SerializeField] private int scraps;

    public bool IsEnoughFor(int cost)
    {
        return scraps >= cost;
    }

    public void SubtractScraps(int amount)
    {
        scraps -= amount;
    }
}

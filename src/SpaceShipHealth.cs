/*
 * Adds two scrap-paid purchases to the ship's health: healing and repair. Repair status starts at
 * 30, rises 10 per purchase and is shown as a fill bar. Reaching 100 sets the animator's Win flag,
 * and Update later reloads scene 0.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class SpaceShipHealth : Health
{
    [SerializeField] private int healCost;
    [SerializeField] private Scraps scraps;

    [Header("Repair")]
    [SerializeField] private Image repairBar;
    [SerializeField] private int repairCost;
    /// <summary>
    /// Starting at 30, seven repair purchases bring it to 100.
    /// </summary>
    private int status = 30;
    private bool win;
    private float winTimer = 10f;

    protected override void Start()
    {
        base.Start();
        UpdateRepairUI();
    }

    public void BuyHeal()
    {
        if(scraps.IsEnoughFor(healCost))
        {
            scraps.SubtractScraps(healCost);
            Heal(5);
            UpdateHealthUI();
        }
    }

    public void BuyRepair()
    {
        if(scraps.IsEnoughFor(repairCost))
        {
            scraps.SubtractScraps(repairCost);
            status += 10;
            UpdateRepairUI();

            if (status >= 100)
            {
                animator.SetBool("Win", true);
                win = true;
            }
            
        }
    }

    public void UpdateRepairUI()
    {
        // Dividing by 100f maps status onto a 0 to 1 fill, so 30 gives 0.3.
        repairBar.fillAmount = status / 100f;
    }

    void Update()
    {
        if(win)
        {
            if(winTimer > 0)
            {
                winTimer -= Time.deltaTime;
            }
            else
            {
                // Runs once winTimer has counted down from 10 seconds.
                SceneManager.LoadScene(0);
            }
        }
    }
}

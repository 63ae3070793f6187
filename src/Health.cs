/*
 * Holds a health value that Heal caps at 100 and draws on a bar as a fraction. Heal alone does not
 * redraw the bar.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class Health : MonoBehaviour
{
    [SerializeField] protected int health;
    [SerializeField] protected Image healthBar;
    [SerializeField] protected Animator animator;

    protected virtual void Start()
    {
        UpdateHealthUI();
    }

    public void Heal(int amount)
    {
        health = Math.Min(health + amount, 100);
    }

    public void UpdateHealthUI()
    {
        // For example, a health of 50 gives a fill of 0.5.
        healthBar.fillAmount = health / 100f;
    }
}

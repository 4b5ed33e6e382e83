/*
 * Holds the selected pet role name in a lazily created singleton and raises OnSelelctRoleChange
 * with the new name whenever it changes.
 */
using System;
using JalvoLia;

public class PetRoleCtrler 
{
    private static PetRoleCtrler _instance;

    private PetRoleCtrler()
    {
        _currentPetRole = string.Empty;
    }

    public static PetRoleCtrler Instance
    {
        get { return _instance ?? (_instance=new PetRoleCtrler()); }
    }

    public static event Action<string> OnSelelctRoleChange;

    private string _currentPetRole;

    public string CurrentPetRole
    {
        get { return _currentPetRole; }
        set
        {
            // Assigning the current name again raises nothing. The first real change starts from
            // the empty string.
            if (_currentPetRole != value)
            {
                _currentPetRole = value;
                if (OnSelelctRoleChange != null)
                {
                    OnSelelctRoleChange(_currentPetRole);
                }
            }
        }
    }
}

/*
 * Holds one user record in mutable properties, each a plain get/set over its own private field
 * with no checks or side effects.
 */
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
  public class GDesaUser
  {
    private GString m_producerID;
    private GString m_UserLogin;
    private GString m_Name;
    private GString m_surname;
    private GString m_Email;
    /// <summary>
    /// Kept apart from m_UserLogin, so setting Login never changes UserLogin or the reverse.
    /// </summary>
    private GString m_login;
    private GString m_passwordHash;
    /// <summary>
    /// Stays false until the setter runs, since the constructor never assigns it.
    /// </summary>
    private bool m_isSuperAdmin;
    /// <summary>
    /// Stored as a plain string, unlike the other text fields, and set separately from the hash;
    /// nothing here keeps the two consistent.
    /// </summary>
    private string m_hashAlg;
    public GString ProducerID
    {
      set 
      {
        m_producerID = value;
      }
      get
      {
        return m_producerID;
      }
    }

    public GString UserLogin
    {
      set
      {
        m_UserLogin = value;
      }
      get
      {
        return m_UserLogin;
      }
    }


    public GString Name
    {
      set
      {
        m_Name = value;
      }
      get
      {
        return m_Name;
      }
    }

    public GString Surname
    {
      set
      {
        m_surname = value;
      }
      get
      {
        return m_surname;
      }
    }

    public GString Email
    {
      set
      {
        m_Email = value;
      }
      get
      {
        return m_Email;
      }
    }

    public GString Login
    {
      set
      {
        m_login = value;
      }
      get
      {
        return m_login;
      }
    }

    public GString PasswordHash
    {
      set
      {
        m_passwordHash = value;
      }
      get
      {
        return m_passwordHash;
      }
    }


    public bool IsSuperAdmin
    {
      set
      {
        m_isSuperAdmin = value;
      }
      get
      {
        return m_isSuperAdmin;
      }
    }

    public string HashAlg
    {
      set
      {
        m_hashAlg = value;
      }
      get
      {
        return m_hashAlg;
      }
    }

    /// <summary>
    /// Since InitializeComponent has an empty body, a new user starts with every GString and
    /// HashAlg null and IsSuperAdmin false.
    /// </summary>
    public GDesaUser()
    {
      InitializeComponent();
    }

    private void InitializeComponent()
    {
    }
  }     
}

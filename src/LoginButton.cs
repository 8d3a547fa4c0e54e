using UnityEngine;
using UnityEngine.UI;
public class LoginButton : MonoBehaviour//挂载到登录按钮
{
    public Text userName, password;//创建Text对象
    public GameObject nextWindow;
    public GameObject thisWindow;
    // Start is called before the first frame update
    void Start()
    {
        gameObject.GetComponent<Button>().onClick.AddListener(login);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// Only checks that both fields are non-empty. The name is tested first, so an empty name hides
    /// the password message.
    /// </summary>
    public void login()//登录函数
    {
        if(!string.IsNullOrEmpty(userName.text))//不为空
        {
            if (!string.IsNullOrEmpty(password.text))//不为空
            {
                Debug.Log("登录成功");
                nextWindow.SetActive(true);
                thisWindow.SetActive(false);
            }
            else
            {
                Debug.Log("密码不能为空");
            }

        }
        else
        {
            Debug.Log("用户名不能为空");
        }
    }
}

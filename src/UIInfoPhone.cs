/*
 * Phone binding panel with two modes chosen by whether register is active: binding an existing
 * account, or registering a new one with an SMS code. ClickOnHas and ClickOnHasNO switch the mode,
 * ClickOnGetRand asks the platform to send a code, and ClickOnOK validates the input, hashes the
 * password with CommonUtils.Md5 and calls the platform's login or register handler through
 * GHttp.getStrByUrl, which returns the reply text. On a success code the phone, hashed password
 * and returned token go into Game.role and PlayerPrefs, SendBindPhone notifies the game server,
 * and MainInfo.ClickOnBack closes the panel. Each reply is read from its "code" field and mapped
 * to a tip.
 */
using game;
using System.Collections.Generic;
using MiniJSON;
using UnityEngine;
using net;

public class UIInfoPhone : MonoBehaviour {
    public GameObject register;
    public UIInput phoneInput;
    public UIInput pwInput;
    public UIInput randInput;
    public UILabel lab_butRand;
    public UILabel lab_butOK;
    public UISprite spx_has;
    public UISprite spx_hasno;


    public GameObject but_getRand;
    private int choise;

    private void Start() {

    }

    public void init()
    {
        // Restores the code button after a successful ClickOnGetRand greyed it out.
        but_getRand.GetComponent<UISprite>().color = Color.white;
        but_getRand.GetComponent<BoxCollider>().enabled = true;
    }

    public void submit() {

    }

    public void ClickOnHas() {
        // Hiding register selects the bind-existing path in ClickOnOK.
        register.SetActive(false);
        lab_butOK.text = "绑定";
        spx_has.spriteName = "icon_xuanon";
        spx_hasno.spriteName = "icon_xuanoff";
    }

    public void ClickOnHasNO() {
        register.SetActive(true);
        lab_butOK.text = "注册并绑定";
        spx_has.spriteName = "icon_xuanoff";
        spx_hasno.spriteName = "icon_xuanon";
    }

    public void ClickOnOK() {

        // An account that already has a phone stops here, before any input is read.
        if (Game.role.saveObj.phone != 0) { DontDestroy.ShowTips("你已经绑定了手机了."); return; }
        
        /*
         * 检测 手机号和密码的合法性
         */
        string phoneStr = phoneInput.value;
        // Newlines are stripped first so a pasted line break does not fail the parse or the length
        // check.
        phoneStr = phoneStr.Replace("\n","");
        long phone;
        if (!string.IsNullOrEmpty(phoneStr)) {
            try
            {
                // long.Parse rejects any non-digit text, and the check below then requires exactly
                // 11 characters, so "12345" parses but is still refused.
                phone = long.Parse(phoneStr);
                
            }catch(System.Exception e)
            {
                DontDestroy.ShowTips("请您输入正确的11位手机号码."); return;
            }
            if(phoneStr.Length != 11) { DontDestroy.ShowTips("请您输入正确的11位手机号码."); return; }
        }
        else
        {
            DontDestroy.ShowTips("请您输入正确的11位手机号码."); return;
            
        }

        string pw = pwInput.value;
        pw = pw.Replace("\n", "");
        if (!string.IsNullOrEmpty(pw)) {
            // The password must be 6 to 10 characters after newline removal; only its length is
            // checked.
            if(pw.Length > 10|| pw.Length < 6) { DontDestroy.ShowTips("请您输入6-10位数字或字母密码."); return; }
        }
        else
        {
            DontDestroy.ShowTips("请您输入6-10位数字或字母密码."); return;
            
        }


        // The MD5 hash, not the typed text, is what is sent and stored below.
        string md5Pw = CommonUtils.Md5(pw);

        /*
         * 如果是注册 再检测验证码合法性
         */
        if (register.activeSelf) {
            // Register mode needs a code, and an empty one stops before any request is made.
            if (string.IsNullOrEmpty(randInput.value)) { DontDestroy.ShowTips("请您输入您手机短信收到验证码,如果没有收到验证短信,请您点击获取验证码按钮获取."); return; }

            string rec = GHttp.getStrByUrl(Game.plamUrl + "&handler=register&sid=1" + "&username=" + phoneStr + "&password=" + md5Pw + "&randcode=" + randInput.value);

            if (rec != null)
            {
                Dictionary<string, object> json = Json.Deserialize(rec) as Dictionary<string, object>;
                // An unparsable reply gives an empty code, which falls through to the generic
                // error tip; a null reply shows nothing at all.
                string codestr = json == null ? "" : json["code"].ToString();
                Debug.Log("json1:" + codestr);
                if (codestr.Equals("1001")) { DontDestroy.ShowTips("您输入手机号码或密码不合法."); }
                else if (codestr.Equals("1002")) { DontDestroy.ShowTips("该手机号已经注册过了,您可以直接用该帐号登陆游戏?如果您忘记密码请去游戏官网找回."); }
                else if (codestr.Equals("1003")) { DontDestroy.ShowTips("验证码错了."); }
                else if (codestr.Equals("1000")) {
                    DontDestroy.ShowTips("恭喜您,注册成功,请妥善保管您的帐号密码,祝您游戏愉快.");
                    GameObject uiObj = GameObject.Find("LoadScene/Camera/UI");

                    // On success the stored phone comes from the reply's data.username rather than
                    // from the input, and data.token is parsed as an int.
                    Dictionary<string, object> datajson = json["data"] as Dictionary<string, object>;
                    string username = datajson["username"].ToString();
                    int rand = int.Parse(datajson["token"].ToString());

                    Game.role.saveObj.phone = long.Parse(username);
                    Game.role.roleObj.phone = Game.role.saveObj.phone;
                    Game.role.saveObj.pw = md5Pw;
                    PlayerPrefs.SetString("data_phone", username);
                    PlayerPrefs.SetString("data_pw", md5Pw);

                    // 设置 随机数
                    Game.role.loginRand = rand;

                    HandleMessage.SendBindPhone(DontDestroy.game, Game.role.saveObj.phone,rand);

                    // The parent's MainInfo closes the panel once the bind request has been sent.
                    transform.parent.GetComponent<MainInfo>().ClickOnBack();

                }
                else { DontDestroy.ShowTips("系统出错,请您稍候重试."); }
                Debug.Log("_______________" + codestr);
            }
        }
        else {
            // This login path sends the parsed long, while the register path sends the cleaned
            // text.
            string rec = GHttp.getStrByUrl(Game.plamUrl +"&handler=login&sid=1&username=" + phone + "&password=" + md5Pw);
            if (rec != null) {
                Dictionary<string, object> json = Json.Deserialize(rec) as Dictionary<string, object>;
                string codestr = json == null ? "" : json["code"].ToString();

                if (codestr.Equals("1000")) {
                    DontDestroy.ShowTips("帐号绑定成功,您可以用该帐号在任何设备上登陆您该角色!");
                    
                    // PlayerPrefs is written only for values that differ from the saved ones,
                    // while the in-memory copies are overwritten every time.
                    if(Game.role.saveObj.phone != phone)
                    {
                        PlayerPrefs.SetString("data_phone", phone.ToString());
                    }
                    if(Game.role.saveObj.pw != md5Pw)
                    {
                        PlayerPrefs.SetString("data_pw", md5Pw);
                    }
                    Game.role.saveObj.phone = phone;
                    Game.role.roleObj.phone = Game.role.saveObj.phone;
                    Game.role.saveObj.pw = md5Pw;

                    Dictionary<string, object> datajson = json["data"] as Dictionary<string, object>;
                    int rand = int.Parse(datajson["token"].ToString());

                    // 设置 随机数
                    Game.role.loginRand = rand;
                    HandleMessage.SendBindPhone(DontDestroy.game, Game.role.saveObj.phone, rand);

                    transform.parent.GetComponent<MainInfo>().ClickOnBack();
                } else {
                    if (codestr.Equals("1008")) { DontDestroy.ShowTips("密码错误!"); }
                    else if (codestr.Equals("1006")) { DontDestroy.ShowTips("该手机号还未注册,请您选择手机注册!"); }
                    else if (codestr.Equals("1007")) { DontDestroy.ShowTips("该用户帐号锁定中,请联系游戏管理员!"); }
                    else if (codestr.Equals("1003")) { DontDestroy.ShowTips("手机号不正确,请输入11位手机号码!"); }
                    else { DontDestroy.ShowTips("抱歉,系统出错,code:" + codestr); }
                    Debug.Log("_______________" + codestr);
                }
            }
        }
    }

    public void ClickOnGetRand() {
        if (Game.role.saveObj.phone != 0) { DontDestroy.ShowTips("你已经绑定了手机了."); return; }

        /*
         * 检测 手机号的合法性
         */
        string phoneStr = phoneInput.value;
        phoneStr = phoneStr.Replace("\n", "");
        if (!string.IsNullOrEmpty(phoneStr)) {
            try
            {
                long.Parse(phoneStr);

            }
            catch (System.Exception e)
            {
                DontDestroy.ShowTips("请您输入正确的11位手机号码."); return;
            }
            if (phoneStr.Length != 11) { DontDestroy.ShowTips("请您输入正确的11位手机号码."); return; }
        }
        else
        {
            DontDestroy.ShowTips("请您输入正确的11位手机号码."); return;
        }
        // The collider is off only while the call runs, because the request returns its reply text
        // directly; on success it is turned off again and the sprite takes the disabled color
        // until init is called.
        but_getRand.GetComponent<BoxCollider>().enabled = false;

        string rec = GHttp.getStrByUrl(Game.plamUrl + "&handler=requestCode&username=" + phoneStr);
        but_getRand.GetComponent<BoxCollider>().enabled = true;
        if (rec != null) {
            Dictionary<string, object> json = Json.Deserialize(rec) as Dictionary<string, object>;
            string codestr = json == null ? "" : json["code"].ToString();
            if (codestr.Equals("1001")) { DontDestroy.ShowTips("请您输入正确的11位手机号码."); }
            else if (codestr.Equals("1002")) { DontDestroy.ShowTips("抱歉,系统出错,请您稍候重试."); }
            else if (codestr.Equals("1000")) {
                DontDestroy.ShowTips("验证码已通过手机短信发送至您手机,请您打开手机短信箱获取,注册码在20分钟内有效.");
                but_getRand.GetComponent<UISprite>().color = but_getRand.GetComponent<UIButton>().disabledColor;
                but_getRand.GetComponent<BoxCollider>().enabled = false;
            }
            else if (codestr.Equals("1003")) { DontDestroy.ShowTips("抱歉,封测帐号已被全部领取,请您继续关注我们官网消息,获取内测资格"); }
            else { DontDestroy.ShowTips("系统出错,请您稍候再试."); }


            Debug.Log("_______________" + codestr);
        }
    }
}

package com.widget.dorvelix.contact;

import android.content.Context;
import java.io.BufferedReader;
import java.io.IOException;
import java.io.InputStreamReader;
import java.nio.charset.StandardCharsets;
import java.util.ArrayList;
import java.util.Collections;
import java.util.HashMap;
import java.util.List;

public class CountryUtils {
    public static final String TAG = "CountryData";
    public static boolean isChinese;
    public static boolean isPutInMap;
    public static HashMap<String, String> mIdWithChiHashMap = new HashMap<>();
    public static HashMap<String, String> mIdWithEngHashMap = new HashMap<>();
    public static HashMap<String, String> mIdWithNumHashMap = new HashMap<>();
    public static HashMap<String, String> mIdWithPinHashMap = new HashMap<>();

    public CountryUtils() {
    }

    public static ArrayList<CountryBean> getDefaultCountryData() {
        ArrayList<CountryBean> list = new ArrayList<>();
        try (BufferedReader in = new BufferedReader(new InputStreamReader(
                CountryUtils.class.getResourceAsStream("countries.txt"), StandardCharsets.UTF_8))) {
            String line;
            while ((line = in.readLine()) != null) {
                String[] f = line.split("\\|");
                if (f.length == 5) {
                    CountryBean b = new CountryBean();
                    b.setAbbr(f[0]);
                    b.setChinese(f[1]);
                    b.setCode(f[2]);
                    b.setEnglish(f[3]);
                    b.setSpell(f[4]);
                    list.add(b);
                }
            }
        } catch (IOException e) {
            throw new RuntimeException(e);
        }
        return list;
    }

    public static void putCountryDataToMap(ArrayList<CountryBean> countryDatas) {
        for (CountryBean b : countryDatas) {
            mIdWithChiHashMap.put(b.getAbbr(), b.getChinese());
            mIdWithEngHashMap.put(b.getAbbr(), b.getEnglish());
            mIdWithNumHashMap.put(b.getAbbr(), b.getCode());
            mIdWithPinHashMap.put(b.getAbbr(), b.getSpell());
        }
        isPutInMap = true;
    }

    public static String getLang(Context context) {
        return context.getResources().getConfiguration().locale.getLanguage();
    }

    public static boolean isZh(Context context) {
        return "zh".equals(getLang(context));
    }

    public static void setIfChinese(Context context) {
        isChinese = isZh(context);
    }

    public static List<ContactItemInterface> getSampleContactList() {
        List<ContactItemInterface> list = new ArrayList<>();
        for (CountryBean b : getDefaultCountryData()) {
            CountryViewBean v;
            if (isChinese) {
                v = new CountryViewBean(b.getSpell(), b.getChinese(), b.getCode(), b.getSpell());
                v.setChinese(true);
            } else {
                v = new CountryViewBean(b.getEnglish(), b.getEnglish(), b.getCode(), b.getSpell());
            }
            list.add(v);
        }
        Collections.sort(list, (a, b) -> a.getKey().compareToIgnoreCase(b.getKey()));
        return list;
    }
}

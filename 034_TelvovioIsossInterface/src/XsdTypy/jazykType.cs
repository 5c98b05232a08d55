namespace Telvovio.Isoss.Interface.XsdTypy {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public enum jazykType {

        /// <remarks/>
        aa,

        /// <remarks/>
        ab,

        /// <remarks/>
        af,

        /// <remarks/>
        am,

        /// <remarks/>
        ar,

        /// <remarks/>
        @as,

        /// <remarks/>
        ay,

        /// <remarks/>
        az,

        /// <remarks/>
        ba,

        /// <remarks/>
        be,

        /// <remarks/>
        bg,

        /// <remarks/>
        bh,

        /// <remarks/>
        bi,

        /// <remarks/>
        bn,

        /// <remarks/>
        bo,

        /// <remarks/>
        br,

        /// <remarks/>
        ca,

        /// <remarks/>
        co,

        /// <remarks/>
        cs,

        /// <remarks/>
        cy,

        /// <remarks/>
        da,

        /// <remarks/>
        de,

        /// <remarks/>
        dz,

        /// <remarks/>
        el,

        /// <remarks/>
        en,

        /// <remarks/>
        eo,

        /// <remarks/>
        es,

        /// <remarks/>
        et,

        /// <remarks/>
        eu,

        /// <remarks/>
        fa,

        /// <remarks/>
        fi,

        /// <remarks/>
        fj,

        /// <remarks/>
        fo,

        /// <remarks/>
        fr,

        /// <remarks/>
        fy,

        /// <remarks/>
        ga,

        /// <remarks/>
        gd,

        /// <remarks/>
        gl,

        /// <remarks/>
        gn,

        /// <remarks/>
        gu,

        /// <remarks/>
        ha,

        /// <remarks/>
        he,

        /// <remarks/>
        hi,

        /// <remarks/>
        hr,

        /// <remarks/>
        hu,

        /// <remarks/>
        hy,

        /// <remarks/>
        ia,

        /// <remarks/>
        ie,

        /// <remarks/>
        ik,

        /// <remarks/>
        id,

        /// <remarks/>
        @is,

        /// <remarks/>
        it,

        /// <remarks/>
        iu,

        /// <remarks/>
        ja,

        /// <remarks/>
        jv,

        /// <remarks/>
        ka,

        /// <remarks/>
        kk,

        /// <remarks/>
        kl,

        /// <remarks/>
        km,

        /// <remarks/>
        kn,

        /// <remarks/>
        ko,

        /// <remarks/>
        ks,

        /// <remarks/>
        ku,

        /// <remarks/>
        ky,

        /// <remarks/>
        la,

        /// <remarks/>
        ln,

        /// <remarks/>
        lo,

        /// <remarks/>
        lt,

        /// <remarks/>
        lv,

        /// <remarks/>
        mg,

        /// <remarks/>
        mi,

        /// <remarks/>
        mk,

        /// <remarks/>
        ml,

        /// <remarks/>
        mn,

        /// <remarks/>
        mo,

        /// <remarks/>
        mr,

        /// <remarks/>
        ms,

        /// <remarks/>
        mt,

        /// <remarks/>
        my,

        /// <remarks/>
        na,

        /// <remarks/>
        ne,

        /// <remarks/>
        nl,

        /// <remarks/>
        no,

        /// <remarks/>
        oc,

        /// <remarks/>
        om,

        /// <remarks/>
        or,

        /// <remarks/>
        pa,

        /// <remarks/>
        pl,

        /// <remarks/>
        ps,

        /// <remarks/>
        pt,

        /// <remarks/>
        qu,

        /// <remarks/>
        rm,

        /// <remarks/>
        rn,

        /// <remarks/>
        ro,

        /// <remarks/>
        ru,

        /// <remarks/>
        rw,

        /// <remarks/>
        sa,

        /// <remarks/>
        sd,

        /// <remarks/>
        sg,

        /// <remarks/>
        sh,

        /// <remarks/>
        si,

        /// <remarks/>
        sk,

        /// <remarks/>
        sl,

        /// <remarks/>
        sm,

        /// <remarks/>
        sn,

        /// <remarks/>
        so,

        /// <remarks/>
        sq,

        /// <remarks/>
        sr,

        /// <remarks/>
        ss,

        /// <remarks/>
        st,

        /// <remarks/>
        su,

        /// <remarks/>
        sv,

        /// <remarks/>
        sw,

        /// <remarks/>
        ta,

        /// <remarks/>
        te,

        /// <remarks/>
        tg,

        /// <remarks/>
        th,

        /// <remarks/>
        ti,

        /// <remarks/>
        tk,

        /// <remarks/>
        tl,

        /// <remarks/>
        tn,

        /// <remarks/>
        to,

        /// <remarks/>
        tr,

        /// <remarks/>
        ts,

        /// <remarks/>
        tt,

        /// <remarks/>
        tw,

        /// <remarks/>
        ug,

        /// <remarks/>
        uk,

        /// <remarks/>
        ur,

        /// <remarks/>
        uz,

        /// <remarks/>
        vi,

        /// <remarks/>
        vo,

        /// <remarks/>
        wo,

        /// <remarks/>
        xh,

        /// <remarks/>
        yi,

        /// <remarks/>
        yo,

        /// <remarks/>
        za,

        /// <remarks/>
        zh,

        /// <remarks/>
        zu,
    }
}
